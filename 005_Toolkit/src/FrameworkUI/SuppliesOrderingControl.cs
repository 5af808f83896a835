/*
 * Shows no content of its own: the device constructor reads localized strings from the device's
 * ViewProcessor, mirrors the layout for Arabic or Hebrew UI cultures, then opens a separate web
 * form. Derivative devices get an ExternalWebForm on a link built by HubLinkGenerator, and other
 * devices get a SuppliesOrderingWebForm. Chaining to this() runs InitializeComponent before
 * Mirrored is changed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;
using Toolkit.AppTools;
using Toolkit.FrameworkTools;
using Toolkit.DeviceEnumeration;
using Microsoft.Win32;
using Toolkit.Streams;
using Toolkit.DataValidation;
using Toolkit.Streams.PJL;
using Tools.Utilities;
using System.Resources;

namespace Toolkit.FrameworkUI
{
	/// <summary>
	/// Summary description for SuppliesOrderingControl.
	/// </summary>
	public class SuppliesOrderingControl : RTLForm // Form
	{	
		#region Fields

		/*** Imported Objects ***/
		private ClientDevice _currentDevice;

		private System.ComponentModel.IContainer components;

		#endregion

		#region Constructors
		
		public SuppliesOrderingControl()
		{
			// Required designer variable.
			components = null;
			InitializeComponent();
		}

		public SuppliesOrderingControl( ClientDevice currentDevice ) : this()
		{
			ViewProcessor vProc;
			StringFactory sFactory;
			CultureInfo culInfo;


			_currentDevice = currentDevice;

			vProc = (ViewProcessor)_currentDevice["ViewProcessor"];
			sFactory = vProc.StringFactory;
			culInfo=System.Threading.Thread.CurrentThread.CurrentUICulture;			
			 // Only the two-letter language code is compared, so every regional variant of Arabic
			 // or Hebrew, such as ar-SA or he-IL, also mirrors.
			 if((culInfo.TwoLetterISOLanguageName.Equals("ar")||culInfo.TwoLetterISOLanguageName.Equals("he")))
					{	 
				
						
						
						Mirrored              =true;
						
							
					}

			// Each branch creates and shows a new window; this constructor never shows the
			// SuppliesOrderingControl itself.
			if ( this._currentDevice.IsDerivative )
			{
				HubLinkGenerator gen = new HubLinkGenerator( _currentDevice );
				string theLink = gen.getJumpLink();
				string title = sFactory.GetString("res_SupOrd_PageTitle");

				DebugOutput.Write( "Supplies Ordering Link = " + theLink, 3);

				ExternalWebForm theWebForm = new ExternalWebForm( theLink, title, true );

				theWebForm.Show();
			}
			else
			{
				SuppliesOrderingWebForm theWebForm = new SuppliesOrderingWebForm(_currentDevice);

				theWebForm.Show();
			}
		}

		#endregion
		
		#region Methods
		
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		// Initialize Windows Form
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// SuppliesOrderingControl
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Red;
			this.ClientSize = new System.Drawing.Size(560, 558);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SuppliesOrderingControl";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.ResumeLayout(false);

		}

		#endregion	
	}
}
