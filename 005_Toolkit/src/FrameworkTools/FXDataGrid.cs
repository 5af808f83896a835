/*
 * A DataGrid subclass that wraps painting and binding-context changes, so any exception from the
 * base implementation is written to the error log instead of propagating.
 */
using System;
using System.Windows.Forms;

namespace Toolkit.FrameworkTools {
	public class FXDataGrid : DataGrid {

		public FXDataGrid() {

		}

		
		protected override void OnPaint(PaintEventArgs e) {

			// Because the exception is swallowed, a failed paint can leave the grid partly drawn
			// until the next repaint.
			try {
				base.OnPaint(e);
			} catch (Exception exc) {
				Tools.Utilities.ErrorLog.WriteEvent(
					"SollaZo_ErrorVer",
					"Draw Data Grid Error",
					"Caught DataGrid OnPaint exception and swallowed: "+exc.Message+",\r\n\r\nStack trace:\r\n"+exc.StackTrace);
			}
		}

		protected override void OnBindingContextChanged(EventArgs e) {

			try {
				base.OnBindingContextChanged(e);
			} catch (Exception exc) {
				Tools.Utilities.ErrorLog.WriteEvent(
					"SollaZo_ErrorVer",
					"Draw Data Grid Error",
					"Caught DataGrid OnBindingContextChanged exception and swallowed: "+exc.Message+",\r\n\r\nStack trace:\r\n"+exc.StackTrace);
			}

		} //end: OnBindingContextChanged

	} //end class: FXDataGrid

} //end namespace: Toolkit.FrameworkTools
