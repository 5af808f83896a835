using System.Drawing;
using System.Windows.Forms;

namespace Toolkit.FrameworkTools
{
	/// <summary>
	/// A read-only text column whose cells keep their normal colours when their row is selected.
	/// </summary>
	public class DataGridNoHighlightCellColumn : DataGridNoActiveCellColumn
	{
		protected override void Paint(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, System.Windows.Forms.CurrencyManager source, int rowNum, System.Drawing.Brush backBrush, System.Drawing.Brush foreBrush, bool alignToRight)
		{
			// The grid passes the selection colours for a selected row; odd rows use the
			// alternating back colour, as the grid does.
			DataGridTableStyle style = this.DataGridTableStyle;
			Color back = (rowNum % 2 == 1) ? style.AlternatingBackColor : style.BackColor;
			using (Brush normalBack = new SolidBrush(back), normalFore = new SolidBrush(style.ForeColor))
			{
				base.Paint(g, bounds, source, rowNum, normalBack, normalFore, alignToRight);
			}
		}
	}
}
