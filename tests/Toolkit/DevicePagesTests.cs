/*
 * Checks the M100 settings pages against a printer server from the shared M100Printer fixture:
 * each test builds a page on a ClientDevice, reaches its private controls by reflection through
 * Field, changes them, clicks Apply and reads back the XML the server now holds through Printed.
 * Asks and Answered handle the modal message boxes a page shows by clicking their buttons from a
 * WinForms timer while the page waits. PrinterWithout starts further servers from copied data with
 * one element removed and registers them in the fixture's device list; Dispose stops those servers
 * and deletes their folder. The mapper tests call the choice mappers directly with hand-built
 * definition objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Printer;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.EWS.Xml;
using Toolkit.EWS.Xml.Static;
using Toolkit.FrameworkTools;
using Toolkit.FrameworkUI;
using Toolkit.TeldeDex;
using Tools.Enumeration;
using Xunit;

namespace Tests.Toolkit
{
	/// <summary>
	/// The settings pages of the M100 through their own code: each shows the printer's values, an
	/// applied change reaches the printer and a refresh shows it again, leaving with changes not
	/// applied asks first, and a value the page checks is refused. Then the mappers the pages fill
	/// their choices with, and the slips mended in the pages (on a printer whose page lacks a part).
	/// </summary>
	public class DevicePagesTests : IClassFixture<M100Printer>, IDisposable
	{
		/// <summary>
		/// One fixture instance is shared by every test in this class, so a value one test applies
		/// stays on its server for the tests that run after it.
		/// </summary>
		private readonly M100Printer _printer;
		/// <summary>
		/// Servers started by PrinterWithout, in start order; a test reaches the one it just
		/// started as the last item.
		/// </summary>
		private readonly List<PrinterServer> _others = new List<PrinterServer>();
		/// <summary>
		/// A fresh folder for each test instance, holding one numbered data copy for each extra
		/// server.
		/// </summary>
		private readonly string _dir = Path.Combine(Path.GetTempPath(), "printers-" + Guid.NewGuid());

		public DevicePagesTests(M100Printer printer)
		{
			_printer = printer;
		}

		public void Dispose()
		{
			// The extra servers are stopped before their data folder is deleted recursively.
			foreach (PrinterServer other in _others)
				other.Stop();
			if (Directory.Exists(_dir))
				Directory.Delete(_dir, true);
		}

		[Fact]
		public void DeviceInformationKeepsTheTextAsTyped()
		{
			DeviceInformationControl page = new DeviceInformationControl(_printer.Device);
			TextBox description = Field<TextBox>(page, "textBox_DeviceDesc");
			Assert.Equal("Office printer", description.Text);

			description.Text = "C++ lab, 2nd floor";
			// Editing the box marks the page as changed, so leaving it now asks first.
			Assert.True(Asks(page.SwitchToNextPage));
			Click(page, "btnApply");
			// The printer holds the text form-encoded as it was sent: each plus becomes %2b, the
			// comma %2c and each space a plus.
			Assert.Equal("C%2b%2b+lab%2c+2nd+floor", Printed("DeviceInformation", "DeviceDescription"));

			description.Text = "changed";
			// Refresh reads the printer again and overwrites the unapplied edit with the decoded
			// text, which also clears the changed state checked next.
			page.RefreshSettings();
			Assert.Equal("C++ lab, 2nd floor", description.Text);
			Assert.False(Asks(page.SwitchToNextPage));
		}

		[Fact]
		public void PaperTypeModeIsAppliedAndReloaded()
		{
			PaperTypeControl page = new PaperTypeControl(_printer.Device);
			ComboBox plain = Field<ComboBox>(page, "comboBox_Plain");
			Assert.Equal("res_NormalMode", plain.SelectedItem);

			plain.SelectedItem = "res_HeavyMode";
			Assert.True(Asks(page.SwitchToNextPage));
			Click(page, "oovButton_Apply");
			// The printer holds the number the page maps the chosen mode to, not the resource
			// text.
			Assert.Equal("2", Printed("PaperTypes", "PlainPaperType"));

			plain.SelectedItem = "res_LightMode";
			page.RefreshSettings();
			Assert.Equal("res_HeavyMode", plain.SelectedItem);
			Assert.False(Asks(page.SwitchToNextPage));
		}

		[Fact]
		public void PaperTypesNotReadAreNotApplied()
		{
			ClientDevice device = PrinterWithout("PaperTypes", "BondPaperType");
			// Stopping the newest server before the page is built makes the page's first read
			// fail, so the page starts out holding an error.
			_others[_others.Count - 1].Stop();
			PaperTypeControl page = new PaperTypeControl(device);
			Assert.NotNull(page.RetrieveError());

			// Nothing was read, so Apply has nothing to send and must leave no error behind.
			Click(page, "oovButton_Apply");
			Assert.Null(page.RetrieveError());
		}

		[Fact]
		public void PrintDensityIsAppliedAndReloaded()
		{
			PrintDensityControl page = new PrintDensityControl(_printer.Device);
			ComboBox cyan = Field<ComboBox>(page, "cboCyanDensityContrast");
			Assert.Equal("0", cyan.Text);
			// The density list holds eleven choices, with 0 shown for the printer's value.
			Assert.Equal(11, cyan.Items.Count);

			cyan.SelectedItem = "-3";
			Assert.True(Asks(page.SwitchToNextPage));
			Click(page, "btnApply");
			// Density is sent as the chosen text itself, sign included.
			Assert.Equal("-3", Printed("Density", "CyanContrast"));

			cyan.SelectedItem = "4";
			page.RefreshSettings();
			Assert.Equal("-3", cyan.Text);
			Assert.False(Asks(page.SwitchToNextPage));
		}

		[Fact]
		public void PrintModeIsAppliedAndReloaded()
		{
			PrintModesControl page = new PrintModesControl(_printer.Device);
			ComboBox fusing = Field<ComboBox>(page, "comboBox_Fusing_Recycled");
			Assert.Equal("res_Normal", fusing.SelectedItem);

			fusing.SelectedItem = "res_High";
			Assert.True(Asks(page.SwitchToNextPage));
			Click(page, "btnApply");
			// The XPath goes one level below the page's root element, into RecycledMediaType.
			Assert.Equal("2", Printed("PrintModes", "RecycledMediaType/Fusing"));

			fusing.SelectedItem = "res_Low";
			page.RefreshSettings();
			Assert.Equal("res_High", fusing.SelectedItem);
			Assert.False(Asks(page.SwitchToNextPage));
		}

		[Fact]
		public void PrintQualityIsAppliedAndReloaded()
		{
			PrintQualityControl page = new PrintQualityControl(_printer.Device);
			ComboBox timing = Field<ComboBox>(page, "comboBox_CalibrationTiming");
			ComboBox voltage = Field<ComboBox>(page, "comboBox_TransferBeltVoltageK");
			Assert.Equal("res_Calibration24hours", timing.SelectedItem);
			Assert.Equal("res_Normal", voltage.SelectedItem);

			timing.SelectedItem = "res_Calibration48hours";
			voltage.SelectedItem = "res_High";
			Assert.True(Asks(page.SwitchToNextPage));
			Click(page, "btnApply");
			// One Apply writes two printer pages: the calibration timer goes to PrintQuality as
			// 48, the belt voltage to PrintModes.
			Assert.Equal("48", Printed("PrintQuality", "Calibration/CalibrateTimer"));
			Assert.Equal("1", Printed("PrintModes", "TransferBeltVoltageK"));
			// a choice left alone keeps its value (not its place in the list)
			Assert.Equal("0", Printed("PrintModes", "TransferBeltVoltageC"));

			timing.SelectedItem = "res_CalibrationOff";
			page.RefreshSettings();
			Assert.Equal("res_Calibration48hours", timing.SelectedItem);
			Assert.Equal("res_High", voltage.SelectedItem);
			Assert.False(Asks(page.SwitchToNextPage));
		}

		[Fact]
		public void PrintingIsAppliedAndReloadedAndRefusesCopiesOutOfRange()
		{
			PrintingControl page = new PrintingControl(_printer.Device);
			TextBox copies = Field<TextBox>(page, "textBox_Copies");
			ComboBox wideA4 = Field<ComboBox>(page, "comboWideA4");
			Assert.Equal("1", copies.Text);
			Assert.Equal(0, wideA4.SelectedIndex);

			copies.Text = "100";
			// 100 copies is refused with a message box, answered OK, and nothing reaches the
			// printer, which still holds 1.
			Assert.True(Answered(delegate { Click(page, "btnApply"); }));
			Assert.Equal("1", Printed("Printing", "Copies"));

			copies.Text = "3";
			// Index 1 of the WideA4 choices is sent as "true".
			wideA4.SelectedIndex = 1;
			Assert.True(Asks(page.SwitchToNextPage));
			Click(page, "btnApply");
			Assert.Equal("3", Printed("Printing", "Copies"));
			Assert.Equal("true", Printed("Printing", "WideA4"));

			copies.Text = "7";
			wideA4.SelectedIndex = 0;
			page.RefreshSettings();
			Assert.Equal("3", copies.Text);
			Assert.Equal(1, wideA4.SelectedIndex);
			Assert.False(Asks(page.SwitchToNextPage));
		}

		/// <summary>
		/// Each case makes one box invalid: an empty sleep timeout, 241 where the apply test
		/// accepts 240, and one out-of-range value for each of the other two boxes.
		/// </summary>
		[Theory]
		[InlineData("tboSleepTimeout", "")]
		[InlineData("tboSleepTimeout", "241")]
		[InlineData("tboConnectionTimeout", "4")]
		[InlineData("tboCartridgeLow", "21")]
		public void SystemSetupRefusesAValueOutOfItsRange(string box, string text)
		{
			SystemSetupControl page = new SystemSetupControl(_printer.Device);
			// The whole page text is taken before the edit, so the comparison after Apply catches
			// any write at all.
			string before = _printer.Server.GetPage("SystemSetup");
			Field<TextBox>(page, box).Text = text;

			Assert.True(Answered(delegate { Click(page, "btnApply"); }));
			Assert.Equal(before, _printer.Server.GetPage("SystemSetup"));
			// Apply stays enabled, so the refused change is still pending.
			Assert.True(Field<Button>(page, "btnApply").Enabled);
		}

		[Fact]
		public void SystemSetupIsAppliedAndReloaded()
		{
			SystemSetupControl page = new SystemSetupControl(_printer.Device);
			TextBox sleep = Field<TextBox>(page, "tboSleepTimeout");
			ComboBox location = Field<ComboBox>(page, "cboLocation");
			Assert.Equal("15", sleep.Text);
			Assert.Equal("res_locAU", location.SelectedItem);

			sleep.Text = "240";
			location.SelectedItem = "res_locDE";
			Assert.True(Asks(page.SwitchToNextPage));
			Click(page, "btnApply");
			Assert.Equal("240", Printed("SystemSetup", "SleepTimeout"));
			// The location choice is sent as its mapped number.
			Assert.Equal("14", Printed("SystemSetup", "Location"));

			sleep.Text = "5";
			page.RefreshSettings();
			Assert.Equal("240", sleep.Text);
			Assert.Equal("res_locDE", location.SelectedItem);
			Assert.False(Asks(page.SwitchToNextPage));
		}

		/// <summary>
		/// Without calibration data no print quality row shows, and Apply sends the optimise rows alone;
		/// once the printer stops answering, a refresh reports it and Apply sends nothing.
		/// </summary>
		[Fact]
		public void PrintQualityAppliesOnlyTheRowsItShows()
		{
			// The calibration element is removed from the PrintQuality page, so the page has no
			// calibration row.
			PrintQualityControl page = new PrintQualityControl(PrinterWithout("PrintQuality", "Calibration"));
			// The server PrinterWithout just started, kept to read its pages and later stop it.
			PrinterServer server = _others[_others.Count - 1];
			Field<ComboBox>(page, "comboBox_TransferBeltVoltageK").SelectedItem = "res_High";
			Click(page, "btnApply");
			Assert.Null(page.RetrieveError());
			// The applied voltage is found on this server's PrintModes page, not the fixture's.
			Assert.Contains("<TransferBeltVoltageK>1</TransferBeltVoltageK>", server.GetPage("PrintModes"));

			server.Stop();
			// With the server stopped, a refresh shows a message box, answered OK.
			Assert.True(Answered(page.RefreshSettings));
			Field<ComboBox>(page, "comboBox_TransferBeltVoltageK").SelectedItem = "res_Normal";
			// Apply to the stopped server also ends in a message box.
			Assert.True(Answered(delegate { Click(page, "btnApply"); }));
		}

		/// <summary>A printer without a category takes its row off the page and the page shrinks by it.</summary>
		[Theory]
		[InlineData("PaperTypes", "BondPaperType", typeof(PaperTypeControl), "panel_Top", "panel_Bond")]
		[InlineData("PaperTypes", "PlainPaperType", typeof(PaperTypeControl), "panel_Top", "panel_Plain")]
		[InlineData("SystemSetup", "AutoContinue", typeof(SystemSetupControl), "pnlSettings", "pnlAutoContinue")]
		[InlineData("SystemSetup", "FastFirstPageOut", typeof(SystemSetupControl), "pnlSettings", "pnlFFPO")]
		[InlineData("PrintModes", "HeavyEnvelopeMediaTypeList", typeof(PrintModesControl), "panel_MediaType_Content", "panel_MediaType_HeavyEnvelope")]
		public void AMissingRowIsTakenOffThePage(string pageName, string element, Type type, string panel, string row)
		{
			ClientDevice full = _printer.Device;
			ClientDevice lacking = PrinterWithout(pageName, element);

			// Both pages are built through the constructor that takes a ClientDevice, so one case
			// list drives three page types.
			Control whole = (Control)Activator.CreateInstance(type, full);
			Control less = (Control)Activator.CreateInstance(type, lacking);

			Assert.Contains(Field<Control>(whole, row), Field<Control>(whole, panel).Controls.Cast<object>());
			Assert.DoesNotContain(Field<Control>(less, row), Field<Control>(less, panel).Controls.Cast<object>());
			// PrintModesControl is left out of the height check; for the other pages the removed
			// row takes 35 of the panel's height.
			if (type != typeof(PrintModesControl))
				Assert.Equal(Field<Control>(whole, panel).Height - 35, Field<Control>(less, panel).Height);
		}

		/// <summary>The status page opens with the printer's one status line; two lines later both show.</summary>
		[Fact]
		public void StatusLinesTakenOffOnOnePassShowOnTheNext()
		{
			DeviceStatusControl page = new DeviceStatusControl(_printer.Device);
			DeviceStatusPageDeviceStatus status = new DeviceStatusPageDeviceStatus();
			// Two status entries, written through the page's private WriteStatus as if a later
			// refresh had brought them.
			status.StatusList = new StatusListDefinitions[] { new StatusListDefinitions(), new StatusListDefinitions() };
			status.StatusList[0].Code = 10001;
			status.StatusList[1].Code = 10002;

			typeof(DeviceStatusControl).GetMethod("WriteStatus", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { status });

			// lblStatusMsg3 is the label the second entry lands in; it must be back in
			// pnlStatusMessages and carry that entry's text.
			Label second = Field<Label>(page, "lblStatusMsg3");
			Assert.Contains(second, Field<Control>(page, "pnlStatusMessages").Controls.Cast<object>());
			Assert.Equal("res_SD_DevStatusInitializing", second.Text);
		}

		/// <summary>The choice lists: a field with a device string and a value is offered, the device's value is selected.</summary>
		[Fact]
		public void ComboBoxListOffersTheNamedChoicesAndSelectsTheValue()
		{
			ComboBoxEnumEntryMapper mapper = new ComboBoxEnumEntryMapper(_printer.Device.ResourceMapper);
			PrintModeListDefinitions modes = new PrintModeListDefinitions();
			modes.Low = -1; modes.LowSpecified = true;
			modes.Normal = 0; modes.NormalSpecified = true;
			// High gets a value but no HighSpecified, so it is not offered; only Low and Normal
			// appear.
			modes.High = 1;
			ComboBox box = new ComboBox();

			// The returned table maps each choice text to its field's value, typed like the value
			// argument; sbyte -1 matches Low, which is selected.
			Hashtable values = mapper.ProcessComboBoxList(box, (sbyte)-1, modes, false);
			Assert.Equal(new object[] { "res_Low", "res_Normal" }, box.Items.Cast<object>());
			Assert.Equal("res_Low", box.SelectedItem);
			Assert.Equal((sbyte)-1, values["res_Low"]);

			// short fields give short values; a value with no choice selects the first one
			PaperTypeModesDefinitions paper = new PaperTypeModesDefinitions();
			paper.LightMode = 1; paper.LightModeSpecified = true;
			paper.HeavyMode = 2; paper.HeavyModeSpecified = true;
			// The same box is reused, and after this call only the two paper choices remain in it.
			values = mapper.ProcessComboBoxList(box, (short)9, paper, false);
			Assert.Equal(new object[] { "res_LightMode", "res_HeavyMode" }, box.Items.Cast<object>());
			Assert.Equal(0, box.SelectedIndex);
			Assert.Equal((short)1, values["res_LightMode"]);
		}

		/// <summary>
		/// A true bool or an sbyte 1 selects index 1, false or 0 selects index 0; the format picks
		/// the pair of texts.
		/// </summary>
		[Theory]
		[InlineData(true, "OffOn", 1, "res_On")]
		[InlineData(false, "OffOn", 0, "res_Off")]
		[InlineData((sbyte)1, "NoYes", 1, "res_Yes_508")]
		[InlineData((sbyte)0, "NoYes", 0, "res_No_508")]
		public void BooleanChoicesAreOffOnOrNoYes(object value, string format, int index, string text)
		{
			ComboBox box = new ComboBox();
			new ComboBoxEnumEntryMapper(_printer.Device.ResourceMapper).ProcessComboBoxBoolean(box, value, format);
			Assert.Equal(2, box.Items.Count);
			Assert.Equal(index, box.SelectedIndex);
			// BooleanMapper gives the same text as the choice selected for that value.
			Assert.Equal(text, new BooleanMapper(_printer.Device.ResourceMapper).MapBooleanValue(value, format));
		}

		[Fact]
		public void RangeChoicesRunFromBeginToEnd()
		{
			ComboBox box = new ComboBox();
			DataDefinitions range = new DataDefinitions();
			range.dataRangeBegin = -2; range.dataRangeBeginSpecified = true;
			range.dataRangeEnd = 2; range.dataRangeEndSpecified = true;

			// Every whole number from dataRangeBegin to dataRangeEnd is listed as text, both ends
			// included: -2 to 2 gives five items, and value 1 selects "1".
			new ComboBoxEnumEntryMapper(_printer.Device.ResourceMapper).ProcessComboBoxRange(box, (sbyte)1, range);
			Assert.Equal(new object[] { "-2", "-1", "0", "1", "2" }, box.Items.Cast<object>());
			Assert.Equal("1", box.SelectedItem);

			// With the end no longer specified the call adds nothing; the box is cleared first so
			// that the empty list comes from this call alone.
			range.dataRangeEndSpecified = false;
			box.Items.Clear();
			new ComboBoxEnumEntryMapper(_printer.Device.ResourceMapper).ProcessComboBoxRange(box, (sbyte)1, range);
			Assert.Empty(box.Items);
		}

		/// <summary>A value is named by the field that holds it, through the device strings; an unspecified field names nothing.</summary>
		[Theory]
		[InlineData((short)0, "res_Low")]
		[InlineData((short)1, "res_Normal")]
		[InlineData((short)2, "")]
		[InlineData((short)7, "")]
		public void EnumEntryNamesTheFieldOfTheValue(short value, string text)
		{
			PrintModeListDefinitions modes = new PrintModeListDefinitions();
			modes.Low = 0; modes.LowSpecified = true;
			modes.Normal = 1; modes.NormalSpecified = true;
			// High holds 2 but is not specified, so value 2 names nothing, the same as 7, which no
			// field holds.
			modes.High = 2;
			Assert.Equal(text, new EnumEntryMapper(_printer.Device.ResourceMapper).GetSupportType(value, modes, false));
		}

		[Theory]
		[InlineData("ReprintAuto", "res_ReprintAuto", "res_ReprintAuto")]
		[InlineData("res_Apply", null, "res_Apply")]
		[InlineData(null, null, "")]
		public void ResourceStringsGoThroughTheDeviceStringMap(string key, string dsm, string text)
		{
			ResourceStringMapper rsm = _printer.Device.ResourceMapper;
			// A key in the device string map gives the mapped text, a key not in it comes back
			// unchanged while GetDSM gives null, and a null key gives an empty string.
			Assert.Equal(text, rsm.GetString(key));
			if (key != null)
				Assert.Equal(dsm, rsm.GetDSM(key));
		}

		/// <summary>The page's field of that name.</summary>
		private static T Field<T>(object page, string name)
		{
			// Looks up an instance field, public or not, on the page's runtime type; an unknown
			// name makes GetField return null and GetValue throw NullReferenceException.
			return (T)page.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(page);
		}

		private static void Click(object page, string button)
		{
			// The click runs on the test thread, so a message box the handler shows must be
			// answered through Answered.
			Field<Button>(page, button).PerformClick();
		}

		/// <summary>The text of an element of a page the printer stand-in holds now.</summary>
		private string Printed(string page, string path)
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(_printer.Server.GetPage(page));
			// path is an XPath relative to the page's root element; a missing node makes
			// SelectSingleNode return null and InnerText throw.
			return document.DocumentElement.SelectSingleNode(path).InnerText;
		}

		/// <summary>Leaves the page as the device tree does: true when it asked first (answered No, so it stays).</summary>
		private static bool Asks(Func<bool> switchToNextPage)
		{
			bool stays = false;
			// Answering No keeps the page, so SwitchToNextPage returns false exactly when the
			// question was shown, which the next line checks.
			bool asked = Answered(delegate { stays = !switchToNextPage(); }, DialogResult.No);
			Assert.Equal(asked, stays);
			return asked;
		}

		/// <summary>Runs act, answering a message box it shows (OK, or the button giving answer); true when one showed.</summary>
		private static bool Answered(Action act, DialogResult answer = DialogResult.OK)
		{
			bool shown = false;
			// A WinForms timer ticks through the message loop, which a modal box keeps running
			// while act waits inside it, so a tick can find and click the box.
			using (Timer timer = new Timer())
			{
				timer.Interval = 50;
				timer.Tick += delegate
				{
					foreach (Form form in Application.OpenForms)
					{
						if (form is OOVMessageBox)
						{
							shown = true;
							// No is answered with the box's CancelButton, any other answer with
							// its AcceptButton.
							IButtonControl button = answer == DialogResult.No ? form.CancelButton : form.AcceptButton;
							button.PerformClick();
							// Each tick answers at most one OOVMessageBox, the first one found.
							return;
						}
					}
				};
				timer.Start();
				// The timer is disposed as soon as act returns.
				act();
			}
			return shown;
		}

		/// <summary>
		/// Another M100 printer, whose page pageName lacks its element of that name, in the
		/// toolbox's device list.
		/// </summary>
		private ClientDevice PrinterWithout(string pageName, string element)
		{
			// Each extra server gets its own folder, numbered by how many servers were started
			// before it.
			string data = Path.Combine(_dir, _others.Count.ToString(), "data");
			Directory.CreateDirectory(data);
			// Every data page is copied, so only the one edited page differs from the fixture's
			// printer.
			foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"), "*.xml"))
				File.Copy(file, Path.Combine(data, Path.GetFileName(file)));
			XmlDocument page = new XmlDocument();
			page.Load(Path.Combine(data, pageName + ".xml"));
			// element is an XPath relative to the page's root; if nothing matches, node is null
			// and the next line throws.
			XmlNode node = page.DocumentElement.SelectSingleNode(element);
			node.ParentNode.RemoveChild(node);
			page.Save(Path.Combine(data, pageName + ".xml"));

			// Port 0 is passed, and the port actually used is read from server.Port after Start.
			PrinterServer server = new PrinterServer(0, data);
			server.Start();
			// Listed at once, so Dispose stops the server even when the test fails later.
			_others.Add(server);
			string port = "127.0.0.1:" + server.Port;
			// The device is registered under the M100 product folder with the server's address as
			// its port, and fetched back from the list by that same address.
			_printer.List.AddClientDevice(Path.Combine((string)Preferences.GetValue("ProductsDirectory"), "M100"), new DeviceInfo("M100", "M100 PCL", "M100 " + port, port));
			return _printer.List[port];
		}
	}
}
