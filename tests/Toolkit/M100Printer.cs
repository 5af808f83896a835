using System;
using System.IO;
using Printer;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;

namespace Tests.Toolkit
{
	/// <summary>
	/// The M100 printer stand-in, in process, listed in a TOOLKIT_PRINTERS file; the toolbox's
	/// preferences from its data folder; and the toolbox's device list, which finds the printer.
	/// </summary>
	public class M100Printer : IDisposable
	{
		public readonly PrinterServer Server;
		public readonly string Port;
		public readonly DeviceEnumList List;
		/// <summary>
		/// A new Guid per instance keeps fixtures from sharing or deleting each other's printers
		/// file.
		/// </summary>
		private readonly string _dir = Path.Combine(Path.GetTempPath(), "printer-" + Guid.NewGuid());

		public M100Printer()
		{
			string baseDir = AppDomain.CurrentDomain.BaseDirectory;
			Directory.CreateDirectory(_dir);
			Server = new PrinterServer(0, Path.Combine(baseDir, "data"));
			Server.Start();
			// Read only after Start, since the address is built from Server.Port; Device looks the
			// printer up by this exact string.
			Port = "127.0.0.1:" + Server.Port;
			// One entry of three '|'-separated fields, ending in the address, so the list holds
			// only this printer.
			File.WriteAllText(Path.Combine(_dir, "printers.txt"), "M100|M100 PCL|" + Port + "\n");
			// This must be set before the DeviceEnumList below is constructed.
			Environment.SetEnvironmentVariable("TOOLKIT_PRINTERS", Path.Combine(_dir, "printers.txt"));
			Preferences.LoadXmlManifestValueList(baseDir);
			Preferences.LoadXmlErrorList(baseDir);
			Preferences.SetValue("RootDirectory", baseDir);
			Preferences.SetValue("ProductsDirectory", Path.Combine(baseDir, "products"));
			Preferences.SetValue("GlobalStrings", new StringFactory("GlobalStrings", "en-US"));
			List = new DeviceEnumList();
		}

		public ClientDevice Device
		{
			get { return List[Port]; }
		}

		public void Dispose()
		{
			// The list is shut down before the server stops, and the variable is cleared so later
			// fixtures in the process start without it.
			List.ShutDown();
			Server.Stop();
			Environment.SetEnvironmentVariable("TOOLKIT_PRINTERS", null);
			Directory.Delete(_dir, true);
		}
	}
}
