using System.Windows.Forms;

namespace Toolkit.FrameworkTools
{
	/// <summary>
	/// A read-only text column: a click never opens an edit box in its cells, so the grid itself
	/// gets the mouse (for example the double-click that opens a device).
	/// </summary>
	public class DataGridNoActiveCellColumn : DataGridTextBoxColumn
	{
		protected override void Edit(System.Windows.Forms.CurrencyManager source, int rowNum, System.Drawing.Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
		{
		}
	}
}
