using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.FaxUtilities;
using Toolkit.FrameworkUI;
using Xunit;

namespace Tests.Toolkit
{
	/// <summary>
	/// Every page and window of TeldeDex and FrameworkUI is built as the program builds it: pages
	/// for the M100 printer stand-in, windows with their callers' arguments (the main window builds
	/// the device tree, the other links and the printers summary; the web forms build the privacy
	/// page); a missing resource or a fault in a constructor fails the case.
	/// </summary>
	public class FormsTests : IClassFixture<M100Printer>, IDisposable
	{
		private M100Printer _printer;
		private Hashtable _modules = new Hashtable();
		private DeviceEnumList _noPrinters;

		public FormsTests(M100Printer printer)
		{
			_printer = printer;
			_modules["Enumeration"] = printer.List;
			_modules["MasterPollingSwitch"] = new DevicePollingMasterSwitchManager();
			_modules["FaxLogPollingSwitch"] = new FaxLogPollingSwitch();
			_modules["FaxReceiveSettings"] = new FaxReceiveSettingsModule();
			foreach (string name in new string[] { "MasterPollingSwitch", "FaxLogPollingSwitch", "FaxReceiveSettings" })
				((IStartupModule)_modules[name]).InitializeModule(_modules);
			_modules["UI"] = new InitFrameworkUI();
		}

		public void Dispose()
		{
			foreach (string name in new string[] { "FaxReceiveSettings", "FaxLogPollingSwitch", "MasterPollingSwitch" })
				((IStartupModule)_modules[name]).ShutDown();
			if (_noPrinters != null)
				_noPrinters.ShutDown();
		}

		[Theory]
		[InlineData("TeldeDex.AlertsConfigControl")]
		[InlineData("TeldeDex.AnimationsControl")]
		[InlineData("TeldeDex.DeviceConfigControl")]
		[InlineData("TeldeDex.DeviceInformationControl")]
		[InlineData("TeldeDex.DeviceStatusControl")]
		[InlineData("TeldeDex.EventLogControl")]
		[InlineData("TeldeDex.FaxReceiveLogControl")]
		[InlineData("TeldeDex.FaxScrubberControl")]
		[InlineData("TeldeDex.FaxSendLogControl")]
		[InlineData("TeldeDex.FaxTasksControl")]
		[InlineData("TeldeDex.HowDoI")]
		[InlineData("TeldeDex.PaperTypeControl")]
		[InlineData("TeldeDex.PrintDensityControl")]
		[InlineData("TeldeDex.PrintInfoPagesControl")]
		[InlineData("TeldeDex.PrintModesControl")]
		[InlineData("TeldeDex.PrintQualityControl")]
		[InlineData("TeldeDex.PrintingControl")]
		[InlineData("TeldeDex.SaveRestoreControl")]
		[InlineData("TeldeDex.SystemSetupControl")]
		[InlineData("TeldeDex.Troubleshooting")]
		[InlineData("TeldeDex.PowerCycleDialog")]
		[InlineData("TeldeDex.PrintModesHiddenForm")]
		[InlineData("TeldeDex.SelectImportPhoneBook")]
		[InlineData("TeldeDex.FaxPhoneBookMoveEntry")]
		[InlineData("TeldeDex.GroupConfigurationForm")]
		[InlineData("TeldeDex.InitializingForm")]
		[InlineData("TeldeDex.SetLocalization")]
		[InlineData("TeldeDex.TestHarnessForm")]
		[InlineData("FrameworkUI.FrameworkUIForm")]
		[InlineData("FrameworkUI.AboutDialog")]
		[InlineData("FrameworkUI.ExternalWebForm")]
		[InlineData("FrameworkUI.SuppliesOrderingControl")]
		[InlineData("FrameworkUI.SuppliesOrderingWebForm")]
		[InlineData("FrameworkUI.InstantSupportControl")]
		public void IsBuilt(string name)
		{
			Type type = typeof(FrameworkUIForm).Assembly.GetType("Toolkit." + name, true);
			object built = Activator.CreateInstance(type, ArgumentsOf(type.Name));

			// closing these two windows restarts the program with /shutdown: not from the tests
			if (built is FrameworkUIForm || type.Name == "TestHarnessForm")
				GC.SuppressFinalize(built);
			if (built is FrameworkUIForm)
				((FrameworkUIForm)built).DrawAllPrintersContent();
			if (built is AboutDialog)
				((AboutDialog)built).setDeviceList(_printer.List);
		}

		/// <summary>
		/// The status lines and the severity of the status page and the printers summary: each code
		/// by its name in the printer's static tree, the worst one counts.
		/// </summary>
		[Theory]
		[InlineData(new int[] { 10001 }, DeviceStatusSeverity.Normal, "res_SD_DevStatusReady")]
		[InlineData(new int[] { 10001, 10009 }, DeviceStatusSeverity.Warning, "res_SD_DevStatusReady|res_SD_DevStatusTonerLowBlack")]
		[InlineData(new int[] { 10009, 10014, 10012 }, DeviceStatusSeverity.Error, "res_SD_DevStatusTonerLowBlack|res_SD_DevStatusDoorOpen|res_SD_DevStatusTonerLowYellow")]
		[InlineData(new int[] { 4711 }, DeviceStatusSeverity.Warning, "DevStatusUnknown")]
		public void StatusCodesGiveLinesAndTheWorstSeverity(int[] codes, DeviceStatusSeverity severity, string lines)
		{
			string error;
			DeviceStatusProcessor processor = new DeviceStatusProcessor(_printer.Device, codes, _printer.Device.StaticTree(out error));

			Assert.Equal(severity, processor.Severity);
			Assert.Equal(lines.Split('|'), processor.StatusMessages);
			Assert.Equal(codes.Length, processor.NumStatusLines);
		}

		private object[] ArgumentsOf(string name)
		{
			switch (name)
			{
				case "FaxReceiveLogControl":
				case "FaxSendLogControl":
				case "FaxTasksControl":
					return new object[] { _printer.Device, _modules };
				case "TestHarnessForm":
					return new object[] { _modules };
				case "FrameworkUIForm":
					// no printer installed: with one, the window opens its first page at once,
					// which the product's page list names
					string printers = Environment.GetEnvironmentVariable("TOOLKIT_PRINTERS");
					Environment.SetEnvironmentVariable("TOOLKIT_PRINTERS", null);
					_noPrinters = new DeviceEnumList();
					Environment.SetEnvironmentVariable("TOOLKIT_PRINTERS", printers);
					Hashtable modules = new Hashtable(_modules);
					modules["Enumeration"] = _noPrinters;
					return new object[] { modules };
				case "InitializingForm":
				case "SetLocalization":
				case "AboutDialog":
					return new object[0];
				case "ExternalWebForm":
					return new object[] { "http://support.vendor.example", "Support", true };
				case "FaxPhoneBookMoveEntry":
				case "GroupConfigurationForm":
					DataTable book = new DataTable("PhoneBook");
					book.Columns.Add("EntryID");
					book.Columns.Add("Name");
					book.Columns.Add("FaxNumber");
					book.Columns.Add("IsGroup", typeof(bool));
					book.Columns.Add("GroupEntries");
					book.Rows.Add("1", "Ann", "5550100", false, null);
					DataRow group = book.Rows.Add("2", "Team", null, true, "1");
					StringFactory strings = (StringFactory)Preferences.GetValue("GlobalStrings");
					if (name == "FaxPhoneBookMoveEntry")
						return new object[] { book.Rows[0], book, strings };
					return new object[] { book, group, 20, strings };
				default:
					return new object[] { _printer.Device };
			}
		}
	}
}
