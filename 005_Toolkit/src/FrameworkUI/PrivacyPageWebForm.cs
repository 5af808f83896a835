using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using AxSHDocVw;
using Toolkit.AppConstants;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;

namespace Toolkit.FrameworkUI
{
	/// <summary>
	/// A window that asks the user whether information may be sent to the vendor. The page is
	/// made from privacypage_template.htm (in resources/privacy under the program folder): each
	/// ~~Key~~ of the template is replaced by the value of Key in the strings and URL tables, the
	/// form-data marker by the answers saved before, and the page (privacypage.htm, with the
	/// template's images beside it) is written to the user's temporary folder and shown in the
	/// embedded browser.
	/// </summary>
	public class PrivacyPageWebForm : Form
	{
		protected string _language;
		protected string _country;

		private Hashtable _stringsTable = new Hashtable();
		private Hashtable _urlTable = new Hashtable();
		private string _formData = string.Empty;
		private AxWebBrowser _browser;

		public PrivacyPageWebForm()
		{
			_browser = new AxWebBrowser();
			_browser.Dock = DockStyle.Fill;
			this.Controls.Add(_browser);

			this.ClientSize = new Size(640, 480);
			this.StartPosition = FormStartPosition.CenterScreen;
		}

		public void setStringsTable(Hashtable stringsTable)
		{
			_stringsTable = stringsTable;
			this.Text = (string)stringsTable[IPrivacyPageConstants.Priv_Str_PageTitle];
		}

		public void setURLTable(Hashtable urlTable)
		{
			_urlTable = urlTable;
		}

		public void setFormData(string formData)
		{
			_formData = formData;
		}

		/// <summary>
		/// A page that has a password page opens only when its password is given.
		/// </summary>
		public bool CheckPassword(ClientDevice device, PageType page)
		{
			if (page != null && page.PasswordPage != null)
			{
				ViewProcessor viewProc = (ViewProcessor)device["ViewProcessor"];
				return viewProc.CheckPassword(page);
			}
			return true;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			_browser.Navigate(new Uri(WritePage()).AbsoluteUri);
		}

		/// <summary>
		/// Writes the filled page and returns its path.
		/// </summary>
		private string WritePage()
		{
			string templateDir = Path.Combine(Path.Combine((string)Preferences.GetValue("RootDirectory"), "resources"), "privacy");
			StringBuilder page = new StringBuilder(File.ReadAllText(Path.Combine(templateDir, IPrivacyPageConstants.Priv_Pg_TemplateName)));

			foreach (DictionaryEntry entry in _stringsTable)
			{
				page.Replace("~~" + entry.Key + "~~", (string)entry.Value);
			}
			foreach (DictionaryEntry entry in _urlTable)
			{
				page.Replace("~~" + entry.Key + "~~", (string)entry.Value);
			}
			page.Replace(IPrivacyPageConstants.FormDataMarker, _formData);

			string pageDir = Path.Combine(Path.GetTempPath(), "privacypage");
			Directory.CreateDirectory(pageDir);
			foreach (string image in new string[] { IPrivacyPageConstants.Priv_Pg_ButtonImg, IPrivacyPageConstants.Priv_Pg_LogoImg })
			{
				File.Copy(Path.Combine(templateDir, image), Path.Combine(pageDir, image), true);
			}
			string pagePath = Path.Combine(pageDir, IPrivacyPageConstants.Priv_Pg_HTMLFileName);
			File.WriteAllText(pagePath, page.ToString(), Encoding.UTF8);
			return pagePath;
		}
	}
}
