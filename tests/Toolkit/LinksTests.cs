/*
 * Clicks the links and the main window's controls as a user would, then checks what opens: the
 * address or local page of a web window, or the text of a modal box. Press and Raise call a
 * control's protected On methods by reflection. Answer polls the open forms on a timer to read and
 * close modal boxes, and Opened, Address and Page read the result. All cases of the class share
 * one printer, so cases that change its product id or derivative flag restore it in finally.
 * Dispose closes every form a case left open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxSHDocVw;
using Toolkit.AppTools;
using Toolkit.ErrorHandling;
using Toolkit.FrameworkTools;
using Toolkit.FrameworkUI;
using Toolkit.TeldeDex;
using Xunit;

namespace Tests.Toolkit
{
	/// <summary>
	/// The other links of the M100 printer stand-in open the pages their generators compute from
	/// the device and the culture; the about box and the error boxes open from the main window.
	/// </summary>
	public class LinksTests : IClassFixture<M100Printer>, IDisposable
	{
		private M100Printer _printer;
		private FrameworkUIForm _window;

		public LinksTests(M100Printer printer)
		{
			_printer = printer;
		}

		public void Dispose()
		{
			// A copy is enumerated because closing a form removes it from Application.OpenForms.
			foreach (Form form in new ArrayList(Application.OpenForms))
				form.Close();
			if (_window != null)
			{
				// the main window restarts the program with /shutdown when it goes, unless the
				// test harness runs it
				Preferences.SetValue("TestHarness", this);
				_window.Dispose();
				Preferences.SetValue("TestHarness", null);
			}
		}

		[Theory]
		[InlineData("productSupportLink", "m100", "http://support.vendor.example/apps/Nav?h_pagetype=s-001&h_lang=en&h_cc=US&h_product=m100&h_client=S-S-E001-1")]
		[InlineData("productSupportLink", null, "http://support.vendor.example/m100")]
		[InlineData("registerProductLink", "m100", "http://register.vendor.example/m100")]
		[InlineData("productCustomLinkImageLabel", "m100", "http://www.vendor.example/m100")]
		public void LinkOpensTheDevicesPage(string link, string productId, string url)
		{
			_printer.Device["hubLinkProductID"] = productId;
			try
			{
				Press(Links(), link);
			}
			finally
			{
				// The product id is put back for the other cases of the class, which share this
				// printer.
				_printer.Device["hubLinkProductID"] = "m100";
			}
			Assert.Equal(url, Address(Opened(typeof(ExternalWebForm))));
		}

		[Fact]
		public void InstantSupportAsksWithItsAnswerPages()
		{
			Press(Links(), "hpInstantSupportLink");

			string page = Page(Opened(typeof(PrivacyPageWebForm)));
			Assert.Contains("<p>M100 - M100</p>", page);
			Assert.Contains("href=\"https://www.vendor.example/post-embed/myprinter\"", page);
			Assert.Contains("href=\"http://support.vendor.example/apps/Nav?h_pagetype=s-001&h_lang=en&h_cc=US&h_product=m100&h_client=S-S-E001-1\"", page);
			Assert.Contains("href=\"http://welcome.vendor.example/country/us/en/privacy.html\"", page);
			// Only the part from the first <body> on is checked; if IndexOf returned -1, Substring
			// would throw.
			Assert.DoesNotContain("~~", page.Substring(page.IndexOf("<body>")));
		}

		/// <summary>
		/// A derivative printer goes to the jump link; another gets the privacy page with the
		/// answers the printer keeps.
		/// </summary>
		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void SuppliesOrderingOpensTheJumpLinkOrThePrivacyPage(bool derivative)
		{
			SetDerivative(derivative);
			try
			{
				Press(Links(), "suppliesOrderingLink");
			}
			finally
			{
				// The flag is reset to false even when the press throws, leaving the shared
				// printer as a non-derivative one.
				SetDerivative(false);
			}

			if (derivative)
			{
				Assert.Equal("http://jumpstation.vendor.example/jumpstation?action=example&langid=1033&mfg=vendor&product=m100", Address(Opened(typeof(ExternalWebForm))));
				return;
			}
			string page = Page(Opened(typeof(SuppliesOrderingWebForm)));
			Assert.Contains("href=\"https://www.vendor.example/post-embed/ordersupplies-na\"", page);
			Assert.Contains("href=\"https://www.vendor.example/buy/suresupply/?prn\"", page);
			Assert.Contains("id=\"formData\"><OrderSupplies /></script>", page);
			Assert.DoesNotContain("~~", page.Substring(page.IndexOf("<body>")));
		}

		[Fact]
		public void UnitedKingdomGetsItsPrivacyPages()
		{
			CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
			StringFactory british = new StringFactory("GlobalStrings", "en-GB");
			// The UI culture is put back right after the factory is built, so only the factory's
			// country, not the thread, is British for the generator.
			Thread.CurrentThread.CurrentUICulture = culture;
			PrivacyPageURLGenerator urls = new PrivacyPageURLGenerator(british.Country, _printer.Device);

			Assert.Equal("emea", urls.getRegion());
			Assert.Equal("http://welcome.vendor.example/country/uk/en/privacy.html", urls.getPrivacyPolicyURL());
		}

		[Fact]
		public void LogoOpensTheAboutBoxWithTheDevices()
		{
			FrameworkUIForm window = MainWindow();
			string[] device = null;

			using (Answer(typeof(AboutDialog), delegate(Form about)
			{
				// The about box's first control is its device list; its first row gives the name
				// and the second column.
				ListView list = (ListView)about.Controls[0];
				device = new string[] { list.Items[0].Text, list.Items[0].SubItems[1].Text };
			}))
				Press(window, "hpLogoPictureBox");

			Assert.Equal(new string[] { "M100", "M100" }, device);
		}

		[Theory]
		[InlineData(904, "res_err_no_connection res_err_check_device ")]
		[InlineData(123, "res_err_unknown")]
		public void ErrorCodeShowsItsStrings(int code, string text)
		{
			string shown = null;
			using (Answer(typeof(OOVMessageBox), delegate(Form box)
			{
				shown = box.Text + "|" + ((OOVMessageBox)box).lblMessage.Text;
			}))
				ErrorManager.ShowAndLogError(code, "M100");

			Assert.Equal("M100|" + text, shown);
		}

		/// <summary>
		/// With debugging on, a double click on the masthead shows every listed error in turn.
		/// </summary>
		[Fact]
		public void MastheadShowsAllErrorsWhenDebugging()
		{
			FrameworkUIForm window = MainWindow();
			List<string> captions = new List<string>();

			Debugging(true);
			try
			{
				using (Answer(typeof(OOVMessageBox), delegate(Form box) { captions.Add(box.Text); }))
					Raise(window.Controls.Find("toolboxMXLabel", true)[0], "OnDoubleClick", EventArgs.Empty);
			}
			finally
			{
				Debugging(false);
			}

			Assert.Equal(Preferences.GetErrorList().Count, captions.Count);
			Assert.Contains("Test Error Code - 904", captions);
		}

		/// <summary>
		/// Loads a manifest whose debugging section turns debugging on or off.
		/// </summary>
		private static void Debugging(bool enabled)
		{
			// The unique folder name keeps runs apart; the folder is deleted after the load.
			string dir = Path.Combine(Path.GetTempPath(), "debugging-" + Guid.NewGuid());
			Directory.CreateDirectory(dir);
			File.WriteAllText(Path.Combine(dir, "manifest.xml"), "<Manifest><Debugging><Value name=\"DebugEnabled\" type=\"bool\">" + (enabled ? "true" : "false") + "</Value></Debugging></Manifest>");
			Preferences.LoadXmlManifestDebugging(dir);
			Directory.Delete(dir, true);
		}

		private OtherLinksControl Links()
		{
			OtherLinksControl links = new OtherLinksControl(new ImageList());
			// The links compute their addresses from the current device, so the device is set
			// before any press.
			links.setCurrentDevice(_printer.Device);
			return links;
		}

		private FrameworkUIForm MainWindow()
		{
			Hashtable modules = new Hashtable();
			modules["Enumeration"] = _printer.List;
			// The window is kept in _window so Dispose can release it; only the enumeration module
			// is given.
			_window = new FrameworkUIForm(modules);
			return _window;
		}

		/// <summary>
		/// Raises what a mouse click on the control raises.
		/// </summary>
		private static void Press(Control owner, string name)
		{
			// Controls.Find searches all descendants; with no match, index 0 throws and fails the
			// case.
			Control control = owner.Controls.Find(name, true)[0];
			Raise(control, "OnClick", EventArgs.Empty);
			LinkLabel link = control as LinkLabel;
			// For a LinkLabel, OnLinkClicked is raised as well, with its first link, just as a
			// mouse click on the link raises both.
			if (link != null)
				Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
		}

		private static void Raise(Control control, string method, EventArgs e)
		{
			// The method is found by name and by the exact type of e, so the link arguments pick
			// OnLinkClicked; NonPublic reaches the protected handlers.
			control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { e.GetType() }, null).Invoke(control, new object[] { e });
		}

		/// <summary>
		/// Each time a modal window of the type opens, reads it and closes it.
		/// </summary>
		private static System.Windows.Forms.Timer Answer(Type type, Action<Form> read)
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					// Only a modal form not yet given a result is read, so a box already answered
					// but still closing is left alone.
					if (type.IsInstanceOfType(form) && form.Modal && form.DialogResult == DialogResult.None)
					{
						read(form);
						// Setting DialogResult on a modal form closes it and hands that result to
						// its ShowDialog caller; at most one form is handled per tick.
						form.DialogResult = DialogResult.OK;
						return;
					}
				}
			};
			timer.Start();
			// The caller disposes the timer, which ends the answering.
			return timer;
		}

		private static Form Opened(Type type)
		{
			foreach (Form form in Application.OpenForms)
				if (form.GetType() == type)
					return form;
			return null;
		}

		/// <summary>
		/// The address the window's browser was sent to.
		/// </summary>
		private static string Address(Form form)
		{
			foreach (Control control in form.Controls)
				if (control is AxWebBrowser)
					return control.Controls[0].Text;
			return null;
		}

		private static string Page(Form form)
		{
			// The address is read as a URI whose local path is the file of the generated page.
			return File.ReadAllText(new Uri(Address(form)).LocalPath);
		}

		private void SetDerivative(bool derivative)
		{
			using (WebClient client = new WebClient())
				client.UploadString("http://" + _printer.Port + "/ssi/xml_config.html", "IsDerivative=" + (derivative ? "true" : "false"));
			_printer.Device.RefreshProductInfo();
		}
	}
}
