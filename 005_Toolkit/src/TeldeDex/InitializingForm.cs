/*
 * Shows a fixed-size dialog with a single label holding a localized please-wait text while the
 * application starts. For Arabic or Hebrew UI cultures it mirrors the form and sets the label to
 * right-to-left. It then loads the title and message from the GlobalStrings resources.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Toolkit.FrameworkTools;
using Toolkit.TeldeDex;
using Toolkit.AppTools;

namespace Toolkit.TeldeDex
{
	/// <summary>
	/// Shows a please-wait message while the application initializes.
	/// </summary>
	public class InitializingForm : RTLForm
	{
		private System.Windows.Forms.Label lblInitializing;
		private System.ComponentModel.Container components = null;

		public InitializingForm()
		{
			InitializeComponent();

			// The match uses the two-letter code, so every region of these languages qualifies,
			// for example "ar-SA" or "he-IL".
			if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.Equals("ar") ||
				Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.Equals("he"))
			{
				this.Mirrored = true;
				lblInitializing.RightToLeft = RightToLeft.Yes;
			}

			// This reads the current UI culture, so the language must already be chosen on this
			// thread before the form is constructed.
			StringFactory sf = new StringFactory("GlobalStrings", CultureInfo.CurrentUICulture.ToString());

			this.Text = sf.GetString("res_HP_ToolboxMX");
			lblInitializing.Text = sf.GetString("res_err_please_wait");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InitializingForm));
			this.lblInitializing = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblInitializing
			// 
			this.lblInitializing.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.lblInitializing, "lblInitializing");
			this.lblInitializing.Name = "lblInitializing";
			// 
			// InitializingForm
			// 
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(204)), ((System.Byte)(204)));
			this.Controls.Add(this.lblInitializing);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InitializingForm";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
	}
}
