using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.FaxUtilities;
using Toolkit.FrameworkUI;
using Toolkit.TeldeDex;

namespace Toolkit
{
	/// <summary>
	/// The toolbox's start: one instance runs the modules; a later start hands its arguments to
	/// it, on its UI thread, and ends.
	/// </summary>
	public class Program : WindowsFormsApplicationBase
	{
		/// <summary>
		/// The modules in the order they start; each finds the ones before it in the table.
		/// </summary>
		private static readonly string[] _moduleOrder = { "Enumeration", "MasterPollingSwitch", "FaxLogPollingSwitch", "FaxReceiveSettings", "UI" };
		private Hashtable _modules = new Hashtable();

		[STAThread]
		public static void Main(string[] args)
		{
			new Program().Run(args);
		}

		private Program()
		{
			this.IsSingleInstance = true;
		}

		/// <summary>
		/// Runs the first instance: preferences from the program's folder, the string table, the
		/// modules, then the message loop until /shutdown ends it.
		/// </summary>
		protected override bool OnStartup(StartupEventArgs eventArgs)
		{
			// nothing runs that a first start could shut down
			if (eventArgs.CommandLine.Contains("/shutdown"))
				return false;

			string root = Path.GetDirectoryName(typeof(Program).Assembly.Location);
			Preferences.LoadXmlManifestValueList(root);
			Preferences.LoadXmlManifestDebugging(root);
			Preferences.LoadXmlErrorList(root);
			Preferences.SetValue("RootDirectory", root);
			Preferences.SetValue("ProductsDirectory", Path.Combine(root, "products"));
			Preferences.SetValue("DefaultsDirectory", Path.Combine(root, "defaults"));

			// the language chosen here is the UI culture of the strings below
			if (Preferences.GetDebug("SetLocalization") is bool && (bool)Preferences.GetDebug("SetLocalization"))
				new SetLocalization().ShowDialog();

			InitializingForm pleaseWait = new InitializingForm();
			pleaseWait.Show();
			pleaseWait.Refresh();

			// a system that names no language (the invariant culture) gets English
			string locale = CultureInfo.CurrentUICulture.Name;
			Preferences.SetValue("GlobalStrings", new StringFactory("GlobalStrings", locale.Length > 0 ? locale : "en-US"));

			_modules["Enumeration"] = new DeviceEnumList();
			_modules["MasterPollingSwitch"] = new DevicePollingMasterSwitchManager();
			_modules["FaxLogPollingSwitch"] = new FaxLogPollingSwitch();
			_modules["FaxReceiveSettings"] = new FaxReceiveSettingsModule();
			_modules["UI"] = new InitFrameworkUI();
			foreach (string name in _moduleOrder)
				((IStartupModule)_modules[name]).InitializeModule(_modules);

			pleaseWait.Close();

			// a later start's arguments are handed on once there is a main form
			this.MainForm = ((InitFrameworkUI)_modules["UI"]).FrameworkUI;

			// the test harness is on where the devices use their test harness maps
			if (Preferences.GetValue("TestHarnessExt") != null)
				new TestHarnessForm(_modules).Show();

			Application.Run();
			return false;
		}

		/// <summary>
		/// A later start's arguments: /shutdown shuts every live module down and ends the program,
		/// /polling:... goes to the master polling switch, anything else (pageName=, device=) to
		/// the UI, which is started again if it was closed.
		/// </summary>
		protected override void OnStartupNextInstance(StartupNextInstanceEventArgs eventArgs)
		{
			string[] args = new string[eventArgs.CommandLine.Count];
			eventArgs.CommandLine.CopyTo(args, 0);

			if (eventArgs.CommandLine.Contains("/shutdown"))
			{
				for (int i = _moduleOrder.Length - 1; i >= 0; i--)
				{
					IStartupModule module = (IStartupModule)_modules[_moduleOrder[i]];
					if (!module.ModuleDisposed)
						module.ShutDown();
				}
				Application.Exit();
			}
			else if (args.Length > 0 && args[0].ToLower().StartsWith("/polling:"))
			{
				((IModifyRunningOptions)_modules["MasterPollingSwitch"]).ModifyRunningOptions(args);
			}
			else
			{
				InitFrameworkUI ui = (InitFrameworkUI)_modules["UI"];
				if (ui.ModuleDisposed && ui.StartIfStopped)
					ui.ReInitializeModule();
				ui.ModifyRunningOptions(args);
			}
		}
	}
}
