using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using Toolkit.AppTools;
using Toolkit.FrameworkTools;
using Toolkit.TeldeDex;
using Xunit;

namespace Tests.Toolkit
{
	/// <summary>
	/// The service pages of the M100 against the printer stand-in, each through its own buttons:
	/// status alerts (registry), the configuration report, the event log, the internal pages,
	/// save/restore of the settings, troubleshooting, the animated demos and the help.
	/// </summary>
	public class ServicePagesTests : IClassFixture<M100Printer>
	{
		private readonly M100Printer _printer;

		public ServicePagesTests(M100Printer printer)
		{
			_printer = printer;
			// as the device tree does when it lists the printer
			((ViewProcessor)printer.Device["ViewProcessor"]).InitializeView(printer.Device.ModelName);
		}

		/// <summary>
		/// Applied alert choices are stored and a fresh page reads them back; alerts on with no
		/// event or no way to show them are refused with the page's message, the change stays
		/// unapplied and leaving the page asks first.
		/// </summary>
		[Theory]
		[InlineData(true, false, false, true, true, null)]
		[InlineData(false, false, true, false, false, "res_No_Alerts_Selected")]
		[InlineData(false, true, false, false, false, "res_Select_Show_Alert_As")]
		public void AlertChoicesAreStoredAndReadBack(bool printing, bool supply, bool popup, bool sysTray, bool desktop, string refusal)
		{
			string key = (string)_printer.Device["suppliesWarningAlertREG"];
			key = key.Substring(key.IndexOf('\\') + 1);
			Registry.CurrentUser.DeleteSubKeyTree(key, false);
			AlertsConfigControl page = new AlertsConfigControl(_printer.Device);
			page.RefreshSettings();
			string[] boxes = { "checkPrintingError", "checkSupplyWarning", "checkAlertPopup", "checkAlertSysTray", "checkAlertDesktop" };
			bool[] choices = { printing, supply, popup, sysTray, desktop };
			Field<RadioButton>(page, "radioAlertsOn").Checked = true;
			for (int i = 0; i < boxes.Length; i++)
				Field<CheckBox>(page, boxes[i]).Checked = choices[i];

			List<string> messages = Answer(() => Field<Button>(page, "btnApply").PerformClick());

			if (refusal == null)
			{
				Assert.Empty(messages);
				AlertsConfigControl next = new AlertsConfigControl(_printer.Device);
				next.RefreshSettings();
				Assert.True(Field<RadioButton>(next, "radioAlertsOn").Checked);
				for (int i = 0; i < boxes.Length; i++)
					Assert.Equal(choices[i], Field<CheckBox>(next, boxes[i]).Checked);
				Assert.True(next.SwitchToNextPage());
			}
			else
			{
				Assert.Equal(new string[] { refusal }, messages);
				Assert.True(Field<Button>(page, "btnApply").Enabled);
				Assert.Equal(new string[] { "res_page_changes_not_saved" }, Answer(() => Assert.False(page.SwitchToNextPage()), false));
			}
			Registry.CurrentUser.DeleteSubKeyTree(key, false);
		}

		/// <summary>
		/// The print quality page is printed by the printer, followed by the PJL calibration
		/// string on its raw port only when the product's SendSensorTestPage flag says so.
		/// </summary>
		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void PrintQualityPageSendsThePjlStringOnlyWhenTheFlagSaysSo(bool sendSensorTestPage)
		{
			ViewProcessor view = (ViewProcessor)_printer.Device["ViewProcessor"];
			view.ValueList["SendSensorTestPage"] = sendSensorTestPage;
			Troubleshooting page = new Troubleshooting(_printer.Device);
			int commands = _printer.Server.Commands.Count;
			int jobs = _printer.Server.Jobs.Count;

			Assert.Equal(new string[] { "res_pq_tshoot" }, Answer(() => Field<Button>(page, "btnPqPrintPage").PerformClick()));

			Assert.Equal(new string[] { "PQTroubleshooting=1" }, _printer.Server.Commands.GetRange(commands, 1).ToArray());
			if (sendSensorTestPage)
			{
				WaitFor(() => _printer.Server.Jobs.Count > jobs);
				Assert.Equal("\x1B%-12345X@PJL SET CALIBRATION=ISP\r\n", Encoding.ASCII.GetString(_printer.Server.Jobs[jobs]));
			}
			Assert.Equal(jobs + (sendSensorTestPage ? 1 : 0), _printer.Server.Jobs.Count);
		}

		[Fact]
		public void InternalPageIsPrintedByItsStaticTreeCode()
		{
			PrintInfoPagesControl page = new PrintInfoPagesControl(_printer.Device);

			Assert.Equal(new string[] { "res_PCL_font_printing" }, Answer(() => Field<Button>(page, "btnPCLFontListPrint").PerformClick()));

			Assert.Equal("SpecialPage=4", _printer.Server.Commands[_printer.Server.Commands.Count - 1]);
		}

		[Fact]
		public void ConfigurationReportShowsThePrinterValuesAndRefreshes()
		{
			DeviceConfigControl page = new DeviceConfigControl(_printer.Device);
			ListView products = Field<ListView>(page, "productInformationListView");
			Assert.Equal("CNB1M10042", products.Items[2].SubItems[1].Text);

			Set("ProductInformationProductSerialNumber", "CNB1M10043");
			page.RefreshSettings();
			Set("ProductInformationProductSerialNumber", "CNB1M10042");

			Assert.Equal("CNB1M10043", products.Items[2].SubItems[1].Text);
		}

		[Fact]
		public void EventLogShowsThePrinterEventsAndRefreshes()
		{
			EventLogControl page = new EventLogControl(_printer.Device);
			System.Data.DataTable events = Field<System.Data.DataTable>(page, "eventLogTable");
			Assert.Equal("13.01", events.Rows[0]["Code"]);
			Assert.Equal("res_Paper_Jam", events.Rows[0]["Description"]);

			Set("EventLogEventListEventCode", "13.02");
			page.RefreshSettings();
			Set("EventLogEventListEventCode", "13.01");

			Assert.Equal("13.02", events.Rows[0]["Code"]);
		}

		/// <summary>
		/// Settings saved to a .tmx file come back from it onto the printer; a file of another
		/// model is refused and changes nothing.
		/// </summary>
		[Theory]
		[InlineData("M100", "1", "res_RestoreDeviceSettingsComplete")]
		[InlineData("M200", "9", "res_err_restore_settings ")]
		public void SavedSettingsAreRestoredOnlyOnTheSameModel(string model, string copies, string message)
		{
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".tmx");
			SaveRestoreControl page = new SaveRestoreControl(_printer.Device);
			try
			{
				Assert.Equal(new string[] { "res_SaveDeviceSettingsComplete" }, Answer(() => Field<Button>(page, "button_Save").PerformClick(), true, file));
				XmlDocument saved = new XmlDocument();
				saved.Load(file);
				saved.DocumentElement.SetAttribute("model", model);
				saved.Save(file);
				Set("Copies", "9");

				Assert.Equal(new string[] { message }, Answer(() => Field<Button>(page, "button_Restore").PerformClick(), true, file));

				Assert.Contains("<Copies>" + copies + "</Copies>", _printer.Server.GetPage("Printing"));
			}
			finally
			{
				Set("Copies", "1");
				File.Delete(file);
			}
		}

		[Fact]
		public void AnimationLinksOpenTheDemoFiles()
		{
			AnimationsControl page = new AnimationsControl(_printer.Device);
			List<string> links = new List<string>();
			foreach (Control row in Field<Control>(page, "mainPanel").Controls)
			{
				foreach (Control link in row.Controls)
				{
					if (link is LinkLabel)
					{
						links.Add(link.Text);
						Assert.True(File.Exists((string)((LinkLabel)link).Links[0].LinkData));
					}
				}
			}
			Assert.Equal(new string[] { "res_ani_load_paper", "res_ani_clear_jam", "res_ani_replace_cartridge" }, links);
		}

		/// <summary>
		/// The help button opens the product's help file at the page's topic in the help viewer.
		/// </summary>
		[Fact]
		public void HelpOpensTheTopicOfThePage()
		{
			string dir = Path.Combine(Path.GetTempPath(), "help-" + Guid.NewGuid());
			Directory.CreateDirectory(dir);
			string viewer = Path.Combine(dir, "viewer");
			File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > \"$0.out\"\n");
			Process.Start("chmod", "+x " + viewer).WaitForExit();
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
			try
			{
				HowDoI page = new HowDoI(_printer.Device);
				Field<Button>(page, "btnHowDoI").PerformClick();

				WaitFor(() => File.Exists(viewer + ".out"));
				string help = Path.Combine((string)_printer.Device["ProductPath"], "documentation", "M100_UG.chm");
				Assert.True(File.Exists(help));
				Assert.Equal(help + "::/1040\n", File.ReadAllText(viewer + ".out"));
			}
			finally
			{
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
				Directory.Delete(dir, true);
			}
		}

		private static T Field<T>(object page, string name)
		{
			return (T)page.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
		}

		/// <summary>Writes one setting to the printer stand-in as the pages do.</summary>
		private void Set(string name, string value)
		{
			NameValueCollection setting = new NameValueCollection();
			setting.Add(name, value);
			string error;
			AppUtilities.SetDynamicElements(_printer.Device, setting, out error);
			Assert.Null(error);
		}

		private static void WaitFor(Func<bool> condition)
		{
			for (int i = 0; i < 100 && !condition(); i++)
				Thread.Sleep(50);
			Assert.True(condition());
		}

		/// <summary>
		/// Runs the action and answers the windows it opens: a message box by its accept (or
		/// cancel) button, its text kept; a file dialog with the file given. Returns the texts.
		/// </summary>
		private static List<string> Answer(Action action, bool accept = true, string file = null)
		{
			List<string> messages = new List<string>();
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
			{
				timer.Interval = 50;
				timer.Tick += delegate
				{
					foreach (Form form in Application.OpenForms)
					{
						if (form is OOVMessageBox && form.Visible)
						{
							messages.Add(((OOVMessageBox)form).lblMessage.Text);
							(accept ? form.AcceptButton : form.CancelButton).PerformClick();
							return;
						}
						if (file != null && form.Visible && form.Modal && form.AcceptButton != null)
						{
							foreach (Control control in All(form))
							{
								if (control is ComboBox)
									control.Text = file;
							}
							form.AcceptButton.PerformClick();
							return;
						}
					}
				};
				timer.Start();
				action();
			}
			return messages;
		}

		private static IEnumerable<Control> All(Control parent)
		{
			foreach (Control child in parent.Controls)
			{
				yield return child;
				foreach (Control grandChild in All(child))
					yield return grandChild;
			}
		}
	}
}
