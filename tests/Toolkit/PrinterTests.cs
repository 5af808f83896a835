/*
 * Drives one found printer through a whole session. It checks the identity read from the device,
 * writes a setting and reads it back. It then stops the server to see the failure and the lost
 * connection, and restarts it to see the device reconnect. The fixture supplies both the device
 * and the server, so the test can break and restore the link itself.
 */
using System;
using System.IO;
using System.Threading;
using Printer;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.EWS.Xml;
using Toolkit.XML;
using Xunit;

namespace Tests.Toolkit
{
	/// <summary>
	/// The toolbox finds the printer stand-in through the printers list and the M100 product data,
	/// and talks to it over the native tunnel stand-in.
	/// </summary>
	public class PrinterTests
	{
		[Fact]
		public void PrinterIsListedReadWrittenAndReconnectedAfterAnOutage()
		{
			using (M100Printer stand = new M100Printer())
			{
				PrinterServer printer = stand.Server;
				ClientDevice device = stand.Device;
				string error;

				Assert.Equal("M100", device.Model);
				Assert.Equal("CNB1M10042", device.ProductSerialNumber);
				Assert.Equal("20240115", device.FirmwareDatecode);

				// The second read at 88 fetches a fresh object, so the assert checks what the
				// printer kept, not the object that was edited locally.
				SystemSetup setup = (SystemSetup)AppUtilities.GetDynamicObject(device, "SystemSetup", out error);
				setup.SleepTimeout = 60;
				Assert.True(AppUtilities.SetDynamicXMLElements(device, setup, true, out error));
				Assert.Null(error);
				setup = (SystemSetup)AppUtilities.GetDynamicObject(device, "SystemSetup", out error);
				Assert.Equal(60, setup.SleepTimeout);

				DynamicData data = (DynamicData)device["DynamicDeviceXML"];
				ManualResetEvent connected = new ManualResetEvent(false);
				// The handler is attached before Stop so that the reconnection after Start cannot
				// be missed.
				data.DeviceConnected += delegate { connected.Set(); };
				printer.Stop();
				// With the server stopped the read fails with code "904". That code must have an
				// entry in the error list the fixture loaded.
				AppUtilities.GetDynamicObject(device, "SystemSetup", out error);
				Assert.Equal("904", error);
				Assert.NotNull(Preferences.GetErrorResource(error));
				Assert.False(device.HasDeviceEstablishedConnection);

				printer.Start();
				// Allows up to 15 s for the device to detect the restarted server.
				Assert.True(connected.WaitOne(15000));
				Assert.True(device.HasDeviceEstablishedConnection);
			}
		}
	}
}
