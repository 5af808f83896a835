/*
 * Provides a DataGrid text column whose cells cannot be edited and are drawn as centred,
 * underlined text, blue by default and gray once marked read. Read state is looked up by the date
 * and time held in column 0 of the row, formatted as long date, a space, then long time.
 * setFaxLinkRead must therefore be given a key in that exact format for the colour to change.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

#pragma warning disable 1591

namespace Toolkit.FrameworkTools
{
	/// <summary>
	/// Class used to create a Data Grid that has links
	/// </summary>
	public class DataGridLinkCellColumn:DataGridTextBoxColumn
	{

        private Hashtable links;
        private Hashtable linksRead;
        /// <summary>
        /// Contructor for DataGridLinkCellColumn class
        /// </summary>
        public DataGridLinkCellColumn()
        {
            this.links = new Hashtable();
            this.linksRead = new Hashtable();
        }

        public void addFaxLink(string ID, string text)
        {
            this.links[ID] = text;
        }
        /// <summary>
        /// Link cells are not editable
        /// </summary>
        protected override void Edit(System.Windows.Forms.CurrencyManager source, int rowNum, System.Drawing.Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
        {
        }

        public string getFaxLink(string ID)
        {
            // A missing key yields an empty string rather than null.
            if (this.links[ID] == null)
            {
                return "";
            }
            return (string)this.links[ID];
        }

        protected override void Paint(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, System.Windows.Forms.CurrencyManager source, int rowNum, System.Drawing.Brush backBrush, System.Drawing.Brush foreBrush, bool alignToRight)
        {
            object value = this.GetColumnValueAtRow(source, rowNum);
            // Column 0 of every painted row must hold a DateTimeEx, otherwise this cast throws
            // InvalidCastException during painting.
            ToolKit.HPOOVControls.DateTimeEx date = (ToolKit.HPOOVControls.DateTimeEx)this.DataGridTableStyle.DataGrid[rowNum, 0];
            DateTime time = date.GetDateTime();

            g.FillRectangle(backBrush, bounds);
            Font localFont = new Font(this.DataGridTableStyle.DataGrid.Font.Name, this.DataGridTableStyle.DataGrid.Font.Size, FontStyle.Underline);
            SizeF sz = new SizeF();
            sz = g.MeasureString(Convert.ToString(value), localFont);
            float xTemp = localFont.Size;
            float width2 = (xTemp / 2);
            // Text is centred on the cell midpoint. For example, with bounds Left 10 and Right
            // 110, x is 60, and a measured width of 40 draws the text at 40. Vertically, only half
            // the font size, not the measured height, is subtracted.
            int y = (((bounds.Bottom - bounds.Top) / 2) + bounds.Top);
            int x = (((bounds.Right - bounds.Left) / 2) + bounds.Left);
            float width3 = (sz.Width / 2);

            SolidBrush brush = new SolidBrush(Color.Blue);
            if ((linksRead[time.ToLongDateString() + " " + time.ToLongTimeString()] != null)
                && ((string)linksRead[time.ToLongDateString() + " " + time.ToLongTimeString()]).Equals("faxRead"))
            {
                brush = new SolidBrush(Color.Gray);
            }
            g.DrawString(Convert.ToString(value), localFont, brush, x - width3, y - width2);

        }


        public void setFaxLinkRead(string ID)
        {
            this.linksRead[ID] = "faxRead";
        }        
     }
}
