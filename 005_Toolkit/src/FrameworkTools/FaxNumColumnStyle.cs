using System.Windows.Forms;
using System.Drawing;

namespace Toolkit.FrameworkTools
{
	/// <summary>
	/// This class encapsulates logic for the display
	/// and entry of Fax Numbers within a DataGrid control
	/// </summary>
	public class FaxNumColumnStyle: DataGridTextBoxColumn
	{
		public FaxNumColumnStyle() : base()
		{			
		}

		/// <summary>
		/// Exposes the protected Edit so callers outside the column can start editing a cell.
		/// </summary>
		public void EditValue(CurrencyManager cm, int row, Rectangle rec, bool ReadOnly)
		{
			Edit(cm, row, rec, ReadOnly);
		}
	}
}
