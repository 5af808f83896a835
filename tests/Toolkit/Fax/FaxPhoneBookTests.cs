/*
 * Drives the fax phone book page through its import, group and move dialogs, then reads back the
 * entries the printer's server returns. The constructor shows the page for the device in a new
 * window. Each case hands over its dialog answer before clicking the page button that opens the
 * dialog, then clicks apply. Entry checks the result by parsing the FaxPhoneBook page. Dispose
 * releases the window before the printer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Toolkit.TeldeDex;
using Xunit;

namespace Tests.Toolkit.Fax
{
	/// <summary>
	/// The fax phone book page of the M100 printer stand-in (8 entries: Sales, Support, 6 empty)
	/// with its dialogs, answered as a user would; a new printer for each case.
	/// </summary>
	public class FaxPhoneBookTests : IDisposable
	{
		/// <summary>
		/// This is a field initializer, and xUnit builds a new instance for each case, so each case
		/// gets its own printer and phone book.
		/// </summary>
		private M100Printer _printer = new M100Printer();
		private FaxModules _window;
		private FaxPhoneBookControl _page;

		public FaxPhoneBookTests()
		{
			_window = new FaxModules(_printer);
			_page = _window.Show(new FaxPhoneBookControl(_printer.Device));
		}

		public void Dispose()
		{
			_window.Dispose();
			_printer.Dispose();
		}

		/// <summary>Name, fax number, group flag and group mask of a device entry.</summary>
		private string Entry(int id)
		{
			XmlDocument book = new XmlDocument();
			book.LoadXml(_printer.Server.GetPage("FaxPhoneBook"));
			// The entry is looked up by its EntryID attribute; an id missing from the page leaves
			// entry null and fails the case.
			XmlNode entry = book.SelectSingleNode("//SpeedDialEntry[@EntryID='" + id + "']");
			return entry["Name"].InnerText + "|" + entry["FaxNumber"].InnerText + "|" + entry["Group"].InnerText + "|" + entry["GroupEntries"].InnerText;
		}

		private void Click(Control form, string button)
		{
			FaxModules.Find<Button>(form, button).PerformClick();
		}

		[Fact]
		public void ImportedAddressBookReachesThePrinter()
		{
			string export = Path.GetTempFileName();
			File.WriteAllText(export, "Name,E-mail Address,Business Fax,Home Fax\r\nAnn Lee,ann@example.com,555-0102,555-0101\r\n");
			FaxModules.Answer<SelectImportPhoneBook>(delegate(SelectImportPhoneBook dialog)
			{
				FaxModules.Find<RadioButton>(dialog, "rdoOutlookExpress").Checked = true;
				FaxModules.Find<TextBox>(dialog, "tbxBrowse").Text = export;
				Click(dialog, "btnOk");
			});
			Click(_page, "importButton");
			File.Delete(export);
			Click(_page, "applyButton");

			Assert.Null(_page.RetrieveError());
			// Import fills the first empty rows, with the home fax before the business fax, and
			// leaves the existing entries as they were.
			Assert.Equal("Sales|5550100|false|", Entry(1));
			Assert.Equal("Ann Lee|555-0101|false|", Entry(3));
			Assert.Equal("Ann Lee|555-0102|false|", Entry(4));
		}

		[Fact]
		public void GroupKeepsItsEntryWhenTheEntryMoves()
		{
			// a group of entries 1 and 2 in the first empty row, then entry 1 moved to row 6
			FaxModules.Answer<GroupConfigurationForm>(delegate(GroupConfigurationForm dialog)
			{
				FaxModules.Find<TextBox>(dialog, "txtBoxGroupName").Text = "Team";
				foreach (ListViewItem item in FaxModules.Find<ListView>(dialog, "lstViewSpeedDial").Items)
					item.Selected = true;
				// PerformClick does nothing on a disabled button, so the add button is enabled
				// before it is clicked.
				FaxModules.Find<Button>(dialog, "btnAdd").Enabled = true;
				Click(dialog, "btnAdd");
				Click(dialog, "OKButton");
			});
			Click(_page, "groupButton");
			FaxModules.Find<ListView>(_page, "lstViewPhoneBook").Items[0].Selected = true;
			FaxModules.Answer<FaxPhoneBookMoveEntry>(delegate(FaxPhoneBookMoveEntry dialog)
			{
				FaxModules.Find<RadioButton>(dialog, "moveRowToRadioButton").Checked = true;
				FaxModules.Find<TextBox>(dialog, "moveRowToTextBox").Text = "6";
				Click(dialog, "OKButton");
			});
			Click(_page, "moveButton");
			Click(_page, "applyButton");

			Assert.Equal("||false|", Entry(1));
			// The group takes row 3, the first empty one. Its one-byte mask 44 sets the bits of
			// entries 2 and 6, and row 6 is the moved entry's new row.
			Assert.Equal("Team||true|44", Entry(3));
			Assert.Equal("Sales|5550100|false|", Entry(6));
		}
	}
}
