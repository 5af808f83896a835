using System;
using System.Drawing;
using System.Windows.Forms;
using AxSHDocVw;

namespace Toolkit.FrameworkUI
{
	/// <summary>
	/// A window that shows one outside web page (product support, registration, supplies) in an
	/// embedded browser, with the given title.
	/// </summary>
	public class ExternalWebForm : Form
	{
		private AxWebBrowser _browser;
		private string _url;

		public ExternalWebForm(string url, string title, bool sizable)
		{
			_url = url;

			_browser = new AxWebBrowser();
			_browser.Dock = DockStyle.Fill;
			this.Controls.Add(_browser);

			this.Text = title;
			this.ClientSize = new Size(640, 480);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.FormBorderStyle = sizable ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			_browser.Navigate(_url);
		}
	}
}
