/*
 * Lays out a 744 by 56 header strip with a bold title on the left and a right-aligned timestamp
 * line, then fills both labels when the control is constructed. DrawHeader later draws the labels'
 * text, fonts and bounds onto a print Graphics, so the designer layout also serves as the printed
 * layout.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Toolkit.AppTools
{
public class PrintHeader : System.Windows.Forms.UserControl
	{
		public System.Windows.Forms.Panel pnlHeader;
		public System.Windows.Forms.Label lblTitleRHS;
		public System.Windows.Forms.Label lblTitleHeader;
		private System.ComponentModel.Container components = null;

		#region Default ctors

		public PrintHeader()
		{
			// InitializeComponent has to run first, because it creates the labels that
			// InitializeHeader writes to.
			InitializeComponent();
			InitializeHeader(String.Empty);
		}

		public PrintHeader( String title )
		{
			InitializeComponent();
			InitializeHeader(title);
		}

		#endregion
		#region Public Methods

		/// <summary>
		/// Draws the title and the time it was printed at the top of a printed page.
		/// </summary>
		public void DrawHeader(Graphics graphics)
		{
			StringFormat right = new StringFormat();
			right.Alignment = StringAlignment.Far;
			// Bounds are in pnlHeader coordinates and are drawn unchanged, so the header is placed
			// at the Graphics origin.
			graphics.DrawString(lblTitleHeader.Text, lblTitleHeader.Font, Brushes.Black, lblTitleHeader.Bounds);
			graphics.DrawString(lblTitleRHS.Text, lblTitleRHS.Font, Brushes.Black, lblTitleRHS.Bounds, right);
		}

	#endregion
	#region Private Methods

	/// <remarks>
	/// Clean up any resources being used.
	/// </remarks>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeHeader( String title )
		{
			lblTitleHeader.Text = title;
			// The timestamp is fixed here at construction, not when DrawHeader runs; a null Tag
			// concatenates as empty, giving " printed at " followed by the local date and time.
			lblTitleRHS.Text = lblTitleRHS.Tag + " printed at " + DateTime.Now.ToString();

		}
	#endregion

	#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblTitleRHS = new System.Windows.Forms.Label();
            this.lblTitleHeader = new System.Windows.Forms.Label();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.Controls.Add(this.lblTitleHeader);
            this.pnlHeader.Controls.Add(this.lblTitleRHS);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(744, 56);
            this.pnlHeader.TabIndex = 20;
            // 
            // lblTitleRHS
            // 
            this.lblTitleRHS.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleRHS.Location = new System.Drawing.Point(450, 8);
            this.lblTitleRHS.Name = "lblTitleRHS";
            this.lblTitleRHS.Size = new System.Drawing.Size(274, 40);
            this.lblTitleRHS.TabIndex = 67;
            this.lblTitleRHS.Text = "printed at mm/dd/yyyy hh:mm:ss";
            this.lblTitleRHS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTitleHeader
            // 
            this.lblTitleHeader.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleHeader.Location = new System.Drawing.Point(112, 8);
            this.lblTitleHeader.Name = "lblTitleHeader";
            this.lblTitleHeader.Size = new System.Drawing.Size(328, 40);
            this.lblTitleHeader.TabIndex = 68;
            this.lblTitleHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PrintHeader
            // 
            this.Controls.Add(this.pnlHeader);
            this.Name = "PrintHeader";
            this.Size = new System.Drawing.Size(744, 56);
            this.pnlHeader.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
