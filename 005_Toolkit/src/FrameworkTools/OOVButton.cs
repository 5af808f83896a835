using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Toolkit.FrameworkTools
{
	/// <summary>
	/// The toolbox's skinned push button: it paints an image of its own image list under its text,
	/// as OOVGrayBGButton does with the gray skin.
	/// </summary>
	public class OOVButton : System.Windows.Forms.Button
	{
		private bool _mouseHover;
		private System.Windows.Forms.ImageList imageList;
		private System.ComponentModel.IContainer components;

		public OOVButton()
		{
			InitializeComponent();
			// Avoid Flicker
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Image 0 is normal, 1 disabled, 2 focused without hover, and 3 hover.
			Image image = imageList.Images[0];
			if (!Enabled) {
				image = imageList.Images[1];
			} else if (this.Focused && !_mouseHover) {
				image = imageList.Images[2];
			} else if (_mouseHover) {
				image = imageList.Images[3];
			}
			e.Graphics.DrawImage(image, this.ClientRectangle);

			// Draw button label, centred.
			StringFormat StrFormat = new StringFormat();
			StrFormat.Alignment = StringAlignment.Center;
			StrFormat.LineAlignment = StringAlignment.Center;
			StrFormat.Trimming = StringTrimming.EllipsisCharacter;
			StrFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit;
			StrFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
			using (SolidBrush brush = new SolidBrush(Enabled ? this.ForeColor : Color.FromArgb(235, 235, 235)))
			{
				e.Graphics.DrawString(this.Text, this.Font, brush, this.ClientRectangle, StrFormat);
			}
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			_mouseHover = true;
			Cursor = Enabled ? Cursors.Hand : Cursors.No;
			this.Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			_mouseHover = false;
			this.Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			this.Invalidate();
			base.OnGotFocus(e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OOVButton));
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// OOVButton
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Cursor = System.Windows.Forms.Cursors.Hand;
			this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ForeColor = System.Drawing.Color.White;
			this.Size = new System.Drawing.Size(86, 21);
			this.UseVisualStyleBackColor = false;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
