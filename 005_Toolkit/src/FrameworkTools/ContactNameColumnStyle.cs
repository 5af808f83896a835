using System.Windows.Forms;
using System.Drawing;

namespace Toolkit.FrameworkTools
{
	/// <summary>
	/// A custom column style for formatting the contact name.
	/// </summary>
	public class ContactNameColumnStyle : System.Windows.Forms.DataGridTextBoxColumn
	{
		//
		// Constructor
		//
		/// <remarks>Construct a ContactNameColumnStyle object.</remarks>
		public ContactNameColumnStyle()
		{
			// leave this blank
		}
		#region overridden methods
			//
			// Access to Edit
			//
		public void EditValue( CurrencyManager cm, int row, Rectangle rec, bool ReadOnly)
		{
			// Edit is protected on DataGridColumnStyle. This method lets code outside the class
			// start an edit on a given row.
			Edit( cm, row, rec, ReadOnly ) ;
		}
		#endregion
	}
}
