/*
 * Tests three framework tools on their own: the data grid printer's paging, the message box's
 * button sets, and the sorting of fax log dates. The paging case draws onto an 850 by 1100 bitmap
 * one page at a time. The message box case starts a WinForms timer that finds the modal box among
 * the open forms and presses its accept or cancel button.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Toolkit.FrameworkTools;
using ToolKit.HPOOVControls;
using Xunit;

namespace Tests.Toolkit
{
	public class FrameworkToolsTests
	{
		[Fact]
		public void DataGridPrinterAsksForPagesWhileRowsRemain()
		{
			DataTable table = new DataTable("log");
			table.Columns.Add("Code");
			for (int i = 0; i < 100; i++)
			{
				table.Rows.Add("E" + i);
			}
			DataGridTableStyle style = new DataGridTableStyle();
			style.MappingName = "log";
			DataGridNoHighlightCellColumn column = new DataGridNoHighlightCellColumn();
			column.MappingName = "Code";
			column.Width = 200;
			style.GridColumnStyles.Add(column);
			DataGridPrinter printer = new DataGridPrinter(new DataGrid(), new PrintDocument(), style, table, null);
			// The paging state is set before the first page: page 1, with no rows drawn yet.
			printer.PageNumber = 1;
			printer.RowCount = 0;
			using (Bitmap page = new Bitmap(850, 1100))
			using (Graphics g = Graphics.FromImage(page))
			{
				// True means rows remain for another page, so the first page holds some but not
				// all of the 100 rows.
				Assert.True(printer.DrawDataGrid(g));
				Assert.InRange(printer.RowCount, 1, 99);
				printer.PageNumber++;
				// The second page takes the rest, so no further page is asked for.
				Assert.False(printer.DrawDataGrid(g));
				Assert.Equal(100, printer.RowCount);
			}
		}

		[Theory]
		[InlineData(OOVMessageBoxButtons.Ok, DialogResult.OK, DialogResult.OK)]
		[InlineData(OOVMessageBoxButtons.OkCancel, DialogResult.OK, DialogResult.Cancel)]
		[InlineData(OOVMessageBoxButtons.CustomCancel, DialogResult.OK, DialogResult.Cancel)]
		[InlineData(OOVMessageBoxButtons.YesNo, DialogResult.Yes, DialogResult.No)]
		public void MessageBoxAnswersWithTheButtonsOfItsSet(OOVMessageBoxButtons buttons, DialogResult accept, DialogResult cancel)
		{
			Assert.Equal(accept, ShowAndPress(buttons, true));
			Assert.Equal(cancel, ShowAndPress(buttons, false));
		}

		/// <summary>
		/// Shows the message box and presses its Enter (accept) or Escape (cancel) button.
		/// </summary>
		private static DialogResult ShowAndPress(OOVMessageBoxButtons buttons, bool accept)
		{
			using (Timer timer = new Timer())
			{
				timer.Interval = 50;
				timer.Tick += delegate
				{
					foreach (Form form in Application.OpenForms)
					{
						if (form is OOVMessageBox)
						{
							timer.Stop();
							(accept ? form.AcceptButton : form.CancelButton).PerformClick();
							return;
						}
					}
				};
				timer.Start();
				// Show blocks in its own modal message loop, and the timer's ticks still run there
				// on the same thread.
				return OOVMessageBox.Show("caption", "text", buttons, OOVMessageBoxImageType.Warning);
			}
		}

		[Fact]
		public void FaxLogDatesSortByTime()
		{
			DataTable table = new DataTable();
			table.Columns.Add("DateTime", typeof(DateTimeEx));
			table.Rows.Add(new DateTimeEx(new DateTime(2020, 1, 2)));
			table.Rows.Add(new DateTimeEx(new DateTime(2021, 1, 1)));
			table.Rows.Add(new DateTimeEx(new DateTime(2019, 5, 5)));
			// A descending sort puts the latest date first and the earliest last.
			table.DefaultView.Sort = "DateTime DESC";
			Assert.Equal(2021, ((DateTimeEx)table.DefaultView[0]["DateTime"]).GetDateTime().Year);
			Assert.Equal(2019, ((DateTimeEx)table.DefaultView[2]["DateTime"]).GetDateTime().Year);
		}
	}
}
