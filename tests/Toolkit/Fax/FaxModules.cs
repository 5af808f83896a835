using System;
using System.Collections;
using System.Windows.Forms;
using Toolkit.AppTools;
using Toolkit.FaxUtilities;

namespace Tests.Toolkit.Fax
{
	/// <summary>
	/// The start-up modules the fax pages use, started in the toolbox's order for the M100 printer
	/// stand-in's device list; and a page shown in a window, as the toolbox shows it.
	/// </summary>
	public class FaxModules : IDisposable
	{
		public readonly Hashtable Modules = new Hashtable();
		private Form _window;

		public FaxModules(M100Printer printer)
		{
			Modules["Enumeration"] = printer.List;
			Modules["MasterPollingSwitch"] = new DevicePollingMasterSwitchManager();
			Modules["FaxLogPollingSwitch"] = new FaxLogPollingSwitch();
			Modules["FaxReceiveSettings"] = new FaxReceiveSettingsModule();
			foreach (string name in new string[] { "MasterPollingSwitch", "FaxLogPollingSwitch", "FaxReceiveSettings" })
				((IStartupModule)Modules[name]).InitializeModule(Modules);
		}

		public T Show<T>(T page) where T : Control
		{
			_window = new Form();
			_window.ClientSize = new System.Drawing.Size(600, 450);
			page.Dock = DockStyle.Fill;
			_window.Controls.Add(page);
			_window.Show();
			Application.DoEvents();
			return page;
		}

		public static T Find<T>(Control page, string name) where T : Control
		{
			return (T)page.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Answers the next dialog of type T, once it is open, with answer.
		/// </summary>
		public static void Answer<T>(Action<T> answer) where T : Form
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					if (form is T && form.Visible)
					{
						timer.Dispose();
						answer((T)form);
						return;
					}
				}
			};
			timer.Start();
		}

		public void Dispose()
		{
			if (_window != null)
				_window.Dispose();
			foreach (string name in new string[] { "FaxReceiveSettings", "FaxLogPollingSwitch", "MasterPollingSwitch" })
				((IStartupModule)Modules[name]).ShutDown();
		}
	}
}
