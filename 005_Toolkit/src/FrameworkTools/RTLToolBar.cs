using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Toolkit.FrameworkTools
{
	/// <summary>
	/// A ToolBar that can be mirrored to a right-to-left layout, like RTLListView.
	/// </summary>
	public class RTLToolBar : System.Windows.Forms.ToolBar
	{
		private const int WS_EX_LAYOUTRTL = 0x400000;
		private bool _RTL;

		[Category("Appearance"), Browsable(true), Description("Change to the right-to-left layout."), DefaultValue(false), Localizable(true)]
		public bool Mirrored
		{
			get
			{
				return _RTL;
			}
			set
			{
				_RTL = value;
				this.OnRightToLeftChanged(EventArgs.Empty);
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				// Applied when the window handle is created.
				if (Mirrored)
					cp.ExStyle = cp.ExStyle | WS_EX_LAYOUTRTL;
				return cp;
			}
		}
	}
}
