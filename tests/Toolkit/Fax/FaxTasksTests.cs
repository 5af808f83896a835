/*
 * Sets the receive mode on the fax receive page and checks both places it is stored. The
 * print-message choice is read from the registry key the device names. The forward settings are
 * read from the printer's FaxTasks page after the window is disposed. The printer is shared
 * through the class fixture, so these settings outlast this case.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Toolkit.TeldeDex;
using Xunit;

namespace Tests.Toolkit.Fax
{
	/// <summary>
	/// The fax receive page of the M100 printer stand-in, through the fax receive settings module.
	/// </summary>
	public class FaxTasksTests : IClassFixture<M100Printer>
	{
		private M100Printer _printer;

		public FaxTasksTests(M100Printer printer)
		{
			_printer = printer;
		}

		[Fact]
		public void ChosenModeReachesThePrinterAndItsMessageTheRegistry()
		{
			using (FaxModules modules = new FaxModules(_printer))
			{
				FaxTasksControl page = modules.Show(new FaxTasksControl(_printer.Device, modules.Modules));
				Assert.True(FaxModules.Find<RadioButton>(page, "rbPrintFaxes").Checked);
				FaxModules.Find<CheckBox>(page, "chkPrintMessage").Checked = true;
				FaxModules.Find<Button>(page, "applyButton").PerformClick();
				// Registry.GetValue returns null when the key or value is absent, which makes this
				// comparison fail.
				Assert.Equal("True", Registry.GetValue((string)_printer.Device["faxTaskSettingsREG"], "PrintMessage", null));

				FaxModules.Find<RadioButton>(page, "rbFaxForward").Checked = true;
				FaxModules.Find<TextBox>(page, "txtFaxForwardNumber").Text = "555-0199";
				FaxModules.Find<Button>(page, "applyButton").PerformClick();
				Assert.Null(page.RetrieveError());
			}

			// The page is read after the using block, once the window and its modules are
			// disposed.
			string tasks = _printer.Server.GetPage("FaxTasks");
			Assert.Contains("<FaxForwardEnabled>true</FaxForwardEnabled>", tasks);
			Assert.Contains("<FaxForwardNumber>555-0199</FaxForwardNumber>", tasks);
			Assert.Contains("<ReceiveToPC>false</ReceiveToPC>", tasks);
		}
	}
}
