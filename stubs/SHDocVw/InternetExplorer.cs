// Stand-in for Internet Explorer's automation object (the SHDocVw interop assembly), which the
// toolbox's AppUtilities.ExecuteURL falls back to when the system cannot open a URL itself, and for
// the embedded browser control (AxSHDocVw) of the toolbox's web forms. There is no browser engine
// here: the window or control holds the address it was sent to, for the user to open or copy.
using System.Drawing;
using System.Windows.Forms;

namespace SHDocVw
{
	public interface IWebBrowser2
	{
		bool Visible { get; set; }
		void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers);
	}

	public interface InternetExplorer : IWebBrowser2
	{
	}

	public class InternetExplorerClass : InternetExplorer
	{
		private Form _window = new Form();
		private AxSHDocVw.AxWebBrowser _browser = new AxSHDocVw.AxWebBrowser();

		public InternetExplorerClass()
		{
			_browser.Dock = DockStyle.Fill;
			_window.ClientSize = new Size(480, _browser.Height);
			_window.Controls.Add(_browser);
		}

		public bool Visible
		{
			get { return _window.Visible; }
			set { _window.Visible = value; }
		}

		/// <summary>
		/// Shows the address in the window; the other arguments (flags, frame, post data, headers)
		/// are for the page request that a browser engine would make.
		/// </summary>
		public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
		{
			_window.Text = URL;
			_browser.Navigate(URL);
		}
	}
}

namespace AxSHDocVw
{
	/// <summary>
	/// The embedded browser control: shows the address it was sent to.
	/// </summary>
	public class AxWebBrowser : UserControl
	{
		private TextBox _address = new TextBox();

		public AxWebBrowser()
		{
			_address.ReadOnly = true;
			_address.Dock = DockStyle.Top;
			Height = _address.Height;
			Controls.Add(_address);
		}

		public void Navigate(string URL)
		{
			_address.Text = URL;
		}
	}
}
