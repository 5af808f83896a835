using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Toolkit.FrameworkTools
{
	/// <summary>
	/// Prints the rows of a data grid's table page by page, in the columns of its table style.
	/// Each DrawDataGrid call draws one page: a grey bar with the column headers, the rows from
	/// RowCount on as far as they fit, and the page number. Unlike ListViewPrinter.DrawListView,
	/// it returns true while rows remain for another page.
	/// </summary>
	public class DataGridPrinter
	{
		private DataGrid _dataGrid;
		private PrintDocument _printDocument;
		private DataGridTableStyle _tableStyle;
		private DataTable _dataTable;
		private ArrayList _hiddenColumns;
		private int _pageNumber;
		private int _rowCount;
		// Room above the rows for the page header that the caller draws first, and below them for
		// the page number.
		private int _TopMargin = 100;
		private int _BottomMargin = 50;

		/// <summary>
		/// hiddenColumns holds the mapping names of the columns not to print; it may be null. The
		/// pages come from the print document as the Graphics of each of its PrintPage events.
		/// </summary>
		public DataGridPrinter(DataGrid dataGrid, PrintDocument aPrintDocument, DataGridTableStyle tableStyle,
			DataTable dataTable, ArrayList hiddenColumns)
		{
			_dataGrid = dataGrid;
			_printDocument = aPrintDocument;
			_tableStyle = tableStyle;
			_dataTable = dataTable;
			_hiddenColumns = (hiddenColumns == null) ? new ArrayList() : hiddenColumns;
		}

		public int PageNumber
		{
			get { return _pageNumber; }
			set { _pageNumber = value; }
		}

		/// <summary>
		/// The first row of the next page.
		/// </summary>
		public int RowCount
		{
			get { return _rowCount; }
			set { _rowCount = value; }
		}

		/// <summary>
		/// Draws the next page on g, whose visible area is the page. Returns true when rows remain
		/// for another page.
		/// </summary>
		public bool DrawDataGrid(Graphics g)
		{
			RectangleF page = g.VisibleClipBounds;
			// a printer's Graphics on Mono has no clip: the page is the document's
			if (page.IsEmpty)
				page = _printDocument.DefaultPageSettings.Bounds;
			int rowHeight = (int)_dataGrid.Font.GetHeight(g) + 4;
			float bottom = page.Bottom - _BottomMargin;

			// The printed columns, shrunk together when they are wider than the page.
			ArrayList columns = new ArrayList();
			float totalWidth = 0;
			foreach (DataGridColumnStyle column in _tableStyle.GridColumnStyles)
			{
				if (!_hiddenColumns.Contains(column.MappingName) && _dataTable.Columns.Contains(column.MappingName))
				{
					columns.Add(column);
					totalWidth += column.Width;
				}
			}
			float scale = (totalWidth > page.Width) ? page.Width / totalWidth : 1f;

			// Text goes at a point: libgdiplus drops text laid out in a rectangle on a printer's page.
			float y = page.Top + _TopMargin;
			g.FillRectangle(Brushes.Gray, page.Left, y, page.Width, rowHeight);
			using (Font headerFont = new Font(_dataGrid.Font, FontStyle.Bold))
			{
				float x = page.Left;
				foreach (DataGridColumnStyle column in columns)
				{
					g.DrawString(column.HeaderText, headerFont, Brushes.White, x + 2, y + 2);
					x += column.Width * scale;
				}
			}
			y += rowHeight;

			// Rows in the order of the table's default view, which the logs sort.
			DataView view = _dataTable.DefaultView;
			while (_rowCount < view.Count && y + rowHeight <= bottom)
			{
				float x = page.Left;
				foreach (DataGridColumnStyle column in columns)
				{
					string text = Convert.ToString(view[_rowCount][column.MappingName]);
					g.DrawString(text, _dataGrid.Font, Brushes.Black, x + 2, y + 2);
					x += column.Width * scale;
				}
				y += rowHeight;
				_rowCount++;
			}

			string number = _pageNumber.ToString();
			g.DrawString(number, _dataGrid.Font, Brushes.Black, page.Left + (page.Width - g.MeasureString(number, _dataGrid.Font).Width) / 2, bottom + 10);
			return _rowCount < view.Count;
		}
	}
}
