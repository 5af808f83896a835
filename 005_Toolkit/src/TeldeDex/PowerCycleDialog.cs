/*
 * A 292 by 266 form titled "Power Cycle Dialog" with no child controls of its own. The constructor
 * that takes a device mirrors the whole form when the UI language is Arabic or Hebrew, while the
 * parameterless constructor leaves it unmirrored.
 */
#region USING DIRECTIVES

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;


using Toolkit.AppTools;
using Toolkit.FrameworkTools;
using Toolkit.AppConstants;
using Toolkit.DeviceEnumeration;
using TMGDevelopment.Windows.Forms;

using Tools.Utilities;
#endregion

namespace Toolkit.TeldeDex
{
	/// <summary>
	/// Summary description for PowerCycleDialog.
	/// </summary>
	public class PowerCycleDialog : RTLForm
	{

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Constructors
		public PowerCycleDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Calls InitializeComponent directly rather than chaining to this(), then applies the
		/// right-to-left check.
		/// </summary>
		public PowerCycleDialog(ClientDevice device)
		{
			InitializeComponent();
			//Check for current Culture info and setup layout for Right-To-Left languages
			CultureInfo currentCultureInfo = Thread.CurrentThread.CurrentUICulture;
			// Only the two-letter language code is compared, so every regional variant of "ar" or
			// "he" turns mirroring on.
			if(((currentCultureInfo.TwoLetterISOLanguageName).Equals("ar")) || 
               ((currentCultureInfo.TwoLetterISOLanguageName).Equals("he"))) 
			{
				this.Mirrored = true;
			}
				

		}
		#endregion

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Designer Generated Code
		private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "PowerCycleDialog";
			this.Text = "Power Cycle Dialog";
		}
		#endregion



		#region SetDelayTime
		public void SetDelayTime(Int32 delay)
		{
		}
		#endregion
}
}
