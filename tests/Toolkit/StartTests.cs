using System;
using System.Collections;
using System.Net;
using System.Windows.Forms;
using Toolkit;
using Toolkit.AppTools;
using Toolkit.FrameworkTools;
using Toolkit.FrameworkUI;
using Toolkit.TeldeDex;
using Xunit;

namespace Tests.Toolkit
{
	/// <summary>
	/// The toolbox as started, with the M100 printer stand-in installed.
	/// </summary>
	public class StartTests : IClassFixture<M100Printer>
	{
		private M100Printer _printer;

		public StartTests(M100Printer printer)
		{
			_printer = printer;
		}

		/// <summary>
		/// The start opens the printer's status page with the status line and the supply levels of
		/// the stand-in's pages; the page timer shows the printer's next status; a later start with
		/// a page and the device brings that page; /polling:status answers; /shutdown ends the
		/// program (its window does not start the program again: the test starts no process).
		/// </summary>
		[Fact]
		public void StartsOnTheStatusPageAndTakesTheArgumentsOfLaterStarts()
		{
			int step = 0;
			DateTime shutDownSent = DateTime.MinValue;
			string status = null, answer = null, last = null;
			DateTime deadline = DateTime.Now.AddSeconds(90);
			using (Timer driver = new Timer())
			{
				driver.Interval = 250;
				driver.Tick += delegate
				{
					FrameworkUIForm main = Find<FrameworkUIForm>();
					UserControl page = main == null ? null : main.CurrentUserControl;
					string text = page == null ? "" : Texts(page);
					OOVMessageBox box = Find<OOVMessageBox>();
					last = (page == null ? "" : page.GetType().Name) + ": " + text;
					if (step == 0 && page is DeviceStatusControl && text.Contains("64%"))
					{
						status = text;
						new WebClient().UploadString("http://" + _printer.Port + "/ssi/xml_config.html", "DeviceStatusStatusListStatusCode=10014");
						step = 1;
					}
					else if (step == 1 && text.Contains("res_SD_DevStatusDoorOpen"))
					{
						step = 2;
						Program.Main(new string[] { "pageName=EventLog", "device=" + _printer.Port });
					}
					else if (step == 2 && page is EventLogControl)
					{
						step = 3;
						Program.Main(new string[] { "/polling:status" });
					}
					else if (step == 3 && box != null)
					{
						answer = Texts(box);
						box.AcceptButton.PerformClick();
						step = 4;
					}
					// a later start that finds no listener in time (Mono's gives it 200 ms) runs as a
					// first start, which ignores /shutdown: it is sent again after a while
					if ((step == 4 || DateTime.Now > deadline) && DateTime.Now > shutDownSent.AddSeconds(5))
					{
						shutDownSent = DateTime.Now;
						Preferences.SetValue("TestHarness", this);
						Program.Main(new string[] { "/shutdown" });
					}
					else if (DateTime.Now > deadline.AddSeconds(15))
					{
						// the /shutdown did not arrive
						driver.Stop();
						Application.ExitThread();
					}
				};
				driver.Start();
				Program.Main(new string[0]);
			}
			Preferences.SetValue("TestHarness", null);

			Assert.True(step == 4, "step " + step + ", " + last);
			Assert.Contains("res_SD_DevStatusReady", status);
			Assert.Contains("52%", status);
			Assert.Contains("M100 (" + _printer.Port + "):  Polling is", answer);
			Assert.True(DateTime.Now < deadline.AddSeconds(15), "the program did not end");
		}

		internal static T Find<T>() where T : Form
		{
			foreach (Form form in Application.OpenForms)
				if (form is T)
					return (T)form;
			return null;
		}

		internal static T Find<T>(Control parent) where T : Control
		{
			foreach (Control control in parent.Controls)
			{
				if (control is T)
					return (T)control;
				T found = Find<T>(control);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>
		/// The texts of a control and all the controls in it.
		/// </summary>
		internal static string Texts(Control control)
		{
			string texts = control.Text;
			foreach (Control child in control.Controls)
				texts += "|" + Texts(child);
			return texts;
		}
	}
}
