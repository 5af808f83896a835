/*
 * Points the device enumeration at a temporary products folder and at a printers file named
 * through the TOOLKIT_PRINTERS variable. It checks which installed printers become devices, keyed
 * by port. It then rewrites the file while polling runs and waits for the EnumOccurred
 * announcement after each change.
 */
using System;
using System.IO;
using System.Threading;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Xunit;

namespace Tests.Toolkit
{
	public class EnumerationTests
	{
		[Fact]
		public void InstalledPrintersOfSupportedDriversBecomeDevicesAndNewOnesAreAnnounced()
		{
			string dir = Path.Combine(Path.GetTempPath(), "enum-" + Guid.NewGuid());
			Directory.CreateDirectory(Path.Combine(dir, "M1"));
			File.WriteAllText(Path.Combine(dir, "M1", "DriverList.xml"), "<Product><DriverList><Model name=\"M1\"><Driver>M1 PCL</Driver></Model></DriverList></Product>");
			string printers = Path.Combine(dir, "printers.txt");
			// Each line holds name|driver|port, and "#" starts a comment; the Generic Text printer
			// has no model in DriverList.xml, so only Printer 1 is expected.
			File.WriteAllText(printers, "# installed printers\nPrinter 1|M1 PCL|127.0.0.1:9\nOther|Generic Text|LPT1:\n");
			Preferences.SetValue("ProductsDirectory", dir);
			Environment.SetEnvironmentVariable("TOOLKIT_PRINTERS", printers);
			DeviceEnumList list = null;
			try
			{
				list = new DeviceEnumList();

				Assert.Single(list[false]);
				Assert.Equal("Printer 1", list["127.0.0.1:9"].FriendlyName);
				Assert.Equal("M1", list["127.0.0.1:9"].ModelName);

				ManualResetEvent announced = new ManualResetEvent(false);
				list.EnumerationHandler.EnumOccurred += delegate { announced.Set(); };
				// Set after the handler is attached, so that no announcement is missed.
				list.EnumPollingRate = 1;
				File.AppendAllText(printers, "Printer 2|M1 PCL|127.0.0.1:10\n");

				Assert.True(announced.WaitOne(5000));
				Assert.Equal("Printer 2", list["127.0.0.1:10"].FriendlyName);

				// a second printer on a port, then the first one on it uninstalled: the port is the second's
				announced.Reset();
				File.AppendAllText(printers, "Printer 1b|M1 PCL|127.0.0.1:9\n");
				Assert.True(announced.WaitOne(5000));
				announced.Reset();
				File.WriteAllText(printers + ".new", "Printer 1b|M1 PCL|127.0.0.1:9\nPrinter 2|M1 PCL|127.0.0.1:10\n");
				// File.Replace swaps in the whole file at once, so a poll never reads it half
				// written.
				File.Replace(printers + ".new", printers, null);
				Assert.True(announced.WaitOne(5000));
				Assert.Equal("Printer 1b", list["127.0.0.1:9"].FriendlyName);
			}
			finally
			{
				// The list is null if the constructor threw, so ShutDown runs only when one
				// exists.
				if (list != null)
					list.ShutDown();
				Environment.SetEnvironmentVariable("TOOLKIT_PRINTERS", null);
				Directory.Delete(dir, true);
			}
		}
	}
}
