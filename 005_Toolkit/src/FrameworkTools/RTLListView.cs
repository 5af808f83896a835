using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using Tools.Utilities;

// Toolkit.FrameworkTools namespace contains generic UI controls that may
// be reused in other applications or tools.
namespace Toolkit.FrameworkTools
{
	/// <summary>
	/// A ListView that can be mirrored to a right-to-left layout.
	/// </summary>
	public class RTLListView : System.Windows.Forms.ListView
	{
		private const int WS_EX_LAYOUTRTL = 0x400000;
		private System.ComponentModel.Container components = null;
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
				if (_RTL != value) 
				{
					_RTL = value;
				}
				// Raised even when the value did not change.
				this.OnRightToLeftChanged(EventArgs.Empty);
			    
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				
				// WS_EX_LAYOUTRTL is applied only when the window handle is created, so changing
				// Mirrored affects a list already shown only after its handle is recreated.
				if (Mirrored)
					cp.ExStyle = cp.ExStyle | WS_EX_LAYOUTRTL; // turn on RTL

				return cp;
			}
		}
		
		public RTLListView()
		{
			// The Windows Forms Designer requires this call.
			InitializeComponent();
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
		}
		#endregion

		/// <summary>
		/// Handle this event to clear contents of the list to prevent the "item is deleted" exceptions thrown by
		/// the Windows to .NET Framework marshalling scheme - the strings attached to list items
		/// are freed before the items themselves
		/// </summary>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			try
			{
				// Items are cleared before the base handler so their strings are not freed first.
				if (!this.RecreatingHandle)
					this.Clear();
				base.OnHandleDestroyed(e);
			}
			catch(Exception x)
			{
				// Exceptions here are logged and swallowed so that destroying the handle cannot
				// throw.
				ErrorLog.WriteEvent("SollaZo_ErrorVer","ListView Error","Caught ListView OnHandleDestroyed exception and swallowed: "+x.Message+",\r\n\r\nStack trace:\r\n"+x.StackTrace);
			}

		}

	}
}
