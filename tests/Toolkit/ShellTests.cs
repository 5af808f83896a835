using System;
using System.Collections;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.FrameworkTools;
using Toolkit.FrameworkUI;
using Toolkit.TeldeDex;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests.Toolkit
{
	/// <summary>
	/// The main window's jobs with the M100 printer stand-in: the printers summary, a device that
	/// goes and comes back, the test harness; and the start-up forms.
	/// </summary>
	public class ShellTests : IClassFixture<M100Printer>
	{
		private M100Printer _printer;
		private Hashtable _modules = new Hashtable();

		public ShellTests(M100Printer printer)
		{
			_printer = printer;
			_modules["Enumeration"] = printer.List;
		}

		/// <summary>
		/// The summary lists the printer with its status in the table view, opens again in the
		/// view chosen last, and its Refresh refills the device tree and the rows on the UI thread.
		/// </summary>
		[Fact]
		public void PrintersSummaryListsTheStatusKeepsItsViewAndRefreshes()
		{
			FrameworkUIForm main = new FrameworkUIForm(_modules);
			GC.SuppressFinalize(main);
			main.DrawAllPrintersContent();
			StartTests.Find<ComboBox>(main.CurrentUserControl).SelectedIndex = 1;
			Assert.Equal("res_SD_DevStatusReady", StatusOf(main));

			main.DrawAllPrintersContent();
			Assert.Equal(1, StartTests.Find<ComboBox>(main.CurrentUserControl).SelectedIndex);

			((IRefreshable)main.CurrentUserControl).RefreshSettings();
			Assert.Equal("res_SD_DevStatusReady", StatusOf(main));
			StartTests.Find<ComboBox>(main.CurrentUserControl).SelectedIndex = 0;
		}

		/// <summary>
		/// The status column of the summary's first row, once its lookup has answered.
		/// </summary>
		private static string StatusOf(FrameworkUIForm main)
		{
			DataGrid grid = StartTests.Find<DataGrid>(main.CurrentUserControl);
			DataRow row = ((DataSet)grid.DataSource).Tables[grid.DataMember].Rows[0];
			DateTime deadline = DateTime.Now.AddSeconds(20);
			while (DateTime.Now < deadline && !((string)row[3]).StartsWith("res_SD_"))
				Application.DoEvents();
			return (string)row[3];
		}

		/// <summary>
		/// A page of a stopped printer greys its device; when the printer answers again its device
		/// is rebuilt, once, and no longer grey.
		/// </summary>
		[Fact]
		public void StoppedPrinterGreysItsDeviceAndItsReturnRestoresIt()
		{
			FrameworkUIForm main = new FrameworkUIForm(_modules);
			main.Show();
			Timer dismiss = Dismisser();
			TreeNode root = StartTests.Find<TreeView>(main).Nodes[0];
			TreeNode device = root.Nodes[0];
			try
			{
				_printer.Server.Stop();
				foreach (TreeNode category in device.Nodes)
					foreach (TreeNode page in category.Nodes)
						if (((PageType)page.Tag).name == "EventLog")
							page.TreeView.SelectedNode = page;
				Assert.Equal(17, device.ImageIndex);
			}
			finally
			{
				_printer.Server.Start();
			}
			DateTime deadline = DateTime.Now.AddSeconds(30);
			while (DateTime.Now < deadline && device.ImageIndex != 2)
				Application.DoEvents();

			Assert.Equal(2, device.ImageIndex);
			Assert.Equal(1, root.Nodes.Count);
			Assert.Equal(3, device.Nodes[0].Nodes.Count);
			dismiss.Dispose();
			Close(main);
		}

		/// <summary>
		/// The harness simulates a device status from the printer's static tree: it writes the page
		/// its device reads under the test harness, and the main window's status page shows it.
		/// </summary>
		[Fact]
		public void TestHarnessShowsTheSimulatedStatusOnTheStatusPage()
		{
			Preferences.SetValue("TestHarnessExt", "_testharness");
			DeviceEnumList devices = new DeviceEnumList();
			Hashtable modules = new Hashtable();
			modules["Enumeration"] = devices;
			InitFrameworkUI ui = new InitFrameworkUI();
			modules["UI"] = ui;
			string written = Path.Combine((string)devices[_printer.Port]["ProductPath"], "testharness");
			try
			{
				ui.InitializeModule(modules);
				TestHarnessForm harness = new TestHarnessForm(modules);
				// closing it starts the program again with /shutdown: not from the tests
				GC.SuppressFinalize(harness);
				ComboBox[] lists = Lists(harness);
				lists[0].SelectedIndex = 0;
				((RadioButton)Control(harness, "Device Status")).Checked = true;
				lists[1].SelectedItem = "DevStatusDoorOpen";
				new Clicker().Click(Control(harness, "Display"));

				Assert.Contains("<Code>10014</Code>", File.ReadAllText(Path.Combine(written, "DeviceStatusPage.xml")));
				Assert.Contains("|res_SD_DevStatusDoorOpen", StartTests.Texts(ui.FrameworkUI.CurrentUserControl));
				Assert.Equal("/ssi/DeviceStatusPage.xml", devices[_printer.Port].GetPagesMap()["DeviceStatusPage"]);
			}
			finally
			{
				if (ui.FrameworkUI != null)
					ui.ShutDown();
				Preferences.SetValue("TestHarness", null);
				Preferences.SetValue("TestHarnessExt", null);
				devices.ShutDown();
				if (Directory.Exists(written))
					Directory.Delete(written, true);
			}
		}

		/// <summary>
		/// The harness's lists: the printers' first, then the tests'.
		/// </summary>
		private static ComboBox[] Lists(Control form)
		{
			ArrayList lists = new ArrayList();
			foreach (Control control in All(form))
				if (control is ComboBox)
					lists.Insert(((ComboBox)control).Items.Count > 0 ? 0 : lists.Count, control);
			return (ComboBox[])lists.ToArray(typeof(ComboBox));
		}

		/// <summary>
		/// Clicks a button of a window that is not shown.
		/// </summary>
		private class Clicker : Control
		{
			public void Click(Control button)
			{
				InvokeOnClick(button, EventArgs.Empty);
			}
		}

		private static Control Control(Control form, string text)
		{
			foreach (Control control in All(form))
				if (control.Text == text)
					return control;
			return null;
		}

		private static ArrayList All(Control parent)
		{
			ArrayList all = new ArrayList();
			foreach (Control control in parent.Controls)
			{
				all.Add(control);
				all.AddRange(All(control));
			}
			return all;
		}

		/// <summary>
		/// Presses OK on the error boxes that a page of a stopped printer may show.
		/// </summary>
		private static Timer Dismisser()
		{
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				OOVMessageBox box = StartTests.Find<OOVMessageBox>();
				if (box != null)
					box.AcceptButton.PerformClick();
			};
			timer.Start();
			return timer;
		}

		/// <summary>
		/// Closes a shown main window without the restart with /shutdown that its closing sends
		/// outside the test harness.
		/// </summary>
		private static void Close(FrameworkUIForm main)
		{
			Preferences.SetValue("TestHarness", main);
			main.Close();
			Preferences.SetValue("TestHarness", null);
		}

		/// <summary>
		/// The data grid printer ends on a printer's page (Mono gives its Graphics no clip) once
		/// the rows are printed.
		/// </summary>
		[Fact]
		public void DataGridPrintsItsRowsOnPrinterPages()
		{
			DataTable table = new DataTable("log");
			table.Columns.Add("Code");
			table.Rows.Add("13.01");
			DataGridTableStyle style = new DataGridTableStyle();
			style.MappingName = "log";
			DataGridTextBoxColumn column = new DataGridTextBoxColumn();
			column.MappingName = "Code";
			style.GridColumnStyles.Add(column);
			PrintDocument document = new PrintDocument();
			DataGridPrinter printer = new DataGridPrinter(new DataGrid(), document, style, table, null);
			int pages = 0;
			document.PrintPage += delegate(object sender, PrintPageEventArgs e)
			{
				e.HasMorePages = printer.DrawDataGrid(e.Graphics);
				e.Cancel = ++pages == 3;
			};
			document.Print();

			Assert.Equal(1, pages);
			Assert.Equal(1, printer.RowCount);
		}

		/// <summary>
		/// A printer with an empty event log sends no list: the page shows no rows.
		/// </summary>
		[Fact]
		public void EmptyEventLogGivesNoRows()
		{
			EventLogControl page = new EventLogControl(_printer.Device);
			page.PopulateDataGrid(null);
			DataGrid grid = StartTests.Find<DataGrid>(page);
			Assert.Equal(0, ((DataSet)grid.DataSource).Tables[grid.DataMember].Rows.Count);
		}

		/// <summary>
		/// The language chosen at the start is the UI culture of the string table made after it.
		/// </summary>
		[Fact]
		public void LanguageChoiceSetsTheCultureOfTheStrings()
		{
			CultureInfo before = Thread.CurrentThread.CurrentUICulture;
			try
			{
				SetLocalization choice = new SetLocalization();
				StartTests.Find<ComboBox>(choice).SelectedIndex = (int)SetLocalization.LanguageCodes.de;
				new Clicker().Click(Control(choice, "OK"));

				Assert.Equal(DialogResult.OK, choice.DialogResult);
				Assert.Equal("de", new StringFactory("GlobalStrings", CultureInfo.CurrentUICulture.ToString()).Language);
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = before;
			}
		}
	}
}
