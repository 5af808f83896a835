// Example host of the LEDM library (LEDMXMLObjects, CyvoNex, LEDMMapperObjects): it does the host's
// part against an LEDM printer and prints what the library reads from it, job by job.
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Com.HP.HPXML;
using Com.HP.HPXML.DD.DDWifi;
using Com.HP.HPXML.DD.DeviceDataModel;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;
using Com.HP.HPXML.DD.LEDMObjects.InternalPrint;
using Com.HP.HPLip.Mapper;
using Com.HP.HPXML.Mapper;
using CyvoNex;
using HPServiceCommunicator;
using ProtocolType = Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType;
using IO = Com.HP.HPXML.DD.LEDMObjects.IOMgmt;

namespace LedmExample
{
	/// <summary>
	/// Main runs one fixed sequence against one device. It polls first, then reads and writes trees
	/// through a single manager, then makes a network subscription, and ends with the device's own
	/// listener. Later steps reuse the tree URIs and the host address set up earlier.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// An event-table entry that is added twice with SetType.ADD. The first add leads to the
		/// network callback and the second to the bound client's delegate. Its payload names the
		/// product status tree.
		/// </summary>
		private const string EventXml = "<Event xmlns='http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16' xmlns:dd='http://www.hp.com/schemas/imaging/con/dictionaries/1.0/'>"
			+ "<EventCategory>DeviceAlertTableChanged</EventCategory><Payload><dd:ResourceURI>/DevMgmt/ProductStatusDyn.xml</dd:ResourceURI>"
			+ "<dd:ResourceType>ledm:hpLedmProductStatusDyn</dd:ResourceType></Payload></Event>";

		/// <summary>mono LedmExample.exe [printer address, 127.0.0.1:8631] [this host's address for the printer's callbacks, 127.0.0.1]</summary>
		public static int Main(string[] args)
		{
			// Both arguments are positional and optional. With only one argument, just the printer
			// changes and the callback host stays 127.0.0.1. The host is handed to the device and
			// is later bound by the callback listener, so it must be an address of this machine.
			string printer = args.Length > 0 ? args[0] : "127.0.0.1:8631";
			string host = args.Length > 1 ? args[1] : "127.0.0.1";

			// The device service's part: the device, and one client bound to it that is given its events.
			ManualResetEvent given = new ManualResetEvent(false);
			Hashtable clients = new Hashtable();
			// The delegate prints each sub-packet of a packet the bound client is given, then sets
			// the event. The final step waits on that event for up to 10 000 ms.
			clients["example"] = new ClientInfo(delegate(EventingPacket packet)
			{
				foreach (EventingPacket.SubPacket e in packet.ListOfEvents)
					Console.WriteLine("  bound client is given event {0} {1} about {2}", e.AgingStamp, e.EventType, e.ResourceUri);
				given.Set();
			});
			PRINTER_INFO info = new PRINTER_INFO();
			info.szPrinterName = "M100";
			// The port name carries the printer's host:port address, the same string that was
			// printed as the device address.
			info.szPortName = printer;
			HPLEDMDevice device = new HPLEDMDevice(info, host, null, clients);

			Console.WriteLine("Device at {0}", printer);
			// A failed poll ends the run with exit code 1 before any tree is read.
			if (!device.Poll())
			{
				Console.WriteLine("  does not answer");
				return 1;
			}
			Console.WriteLine("  answers; model {0}, serial number {1}, firmware {2}", device.TransportInfo.ModelName, device.TransportInfo.SerialNumber, device.TransportInfo.Version);
			Console.WriteLine("  MAC {0}, addresses {1}", device.MACAddress, string.Join(", ", device.DeviceAddressList));

			// This one manager serves every later step. It reaches the printer through a
			// ServiceCommunicator built around the same device object.
			LedmXmlObjectManager manager = new LedmXmlObjectManager(null, device.DeviceGUID, new ServiceCommunicator(device), true);
			Console.WriteLine("Discovery tree");
			foreach (string name in manager.DiscoveredTreeTypeNames)
			{
				string read;
				// Each discovered tree is read on its own. A tree that throws is reported as not
				// readable and the loop goes on, so one bad tree does not end the listing.
				try
				{
					read = "read as " + manager.GetTreeObject(name).GetType().Name;
				}
				catch (Exception e)
				{
					read = "not readable: " + e.Message;
				}
				Console.WriteLine("  {0} at {1}, {2}", name, manager.GetDiscoveryTreeObject().GetTreeUri(name), read);
			}

			// The requested names come back as the keys of the table, and each value is cast below
			// to the tree type of that name.
			Hashtable trees = manager.GetMultipleTreeObjects(new ArrayList { "hpLedmProductConfigDyn", "hpLedmIoConfigDyn", "hpLedmEventTable" });
			hpLedmEventTable table = (hpLedmEventTable)trees["hpLedmEventTable"];
			// An event table may give a null array, so the count falls back to 0 rather than
			// throwing.
			Console.WriteLine("Three trees at once: name {0}, MAC {1}, {2} event(s)", ((hpLedmProductConfigDyn)trees["hpLedmProductConfigDyn"]).FriendlyName,
				((hpLedmIoConfigDyn)trees["hpLedmIoConfigDyn"]).HardwareAddress, table.GetEventTable == null ? 0 : table.GetEventTable.Length);

			string configUri = manager.GetDiscoveryTreeObject().GetTreeUri("hpLedmProductConfigDyn");
			// The CHANGE write carries only the friendly name. Reading the tree again afterwards
			// shows the name the printer now reports.
			manager.SetLedmObject(configUri, "hpLedmProductConfigDyn", "<ProductConfigDyn xmlns='http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2009/03/16'>"
				+ "<ProductInformation><FriendlyName xmlns='http://www.hp.com/schemas/imaging/con/dictionaries/1.0/'>Lab printer</FriendlyName></ProductInformation></ProductConfigDyn>", XmlObjectManager.SetType.CHANGE);
			Console.WriteLine("Tree written: name now {0}", ((hpLedmProductConfigDyn)manager.GetTreeObject("hpLedmProductConfigDyn")).FriendlyName);

			string eventTableUri = manager.GetDiscoveryTreeObject().GetTreeUri("hpLedmEventTable");
			// The event table is emptied here, and the count printed next shows what is left. This
			// happens before the subscription steps add events.
			manager.ResetResource(eventTableUri);
			table = (hpLedmEventTable)manager.GetTreeObject(typeof(hpLedmEventTable));
			Console.WriteLine("Event table reset: {0} event(s)", table.GetEventTable == null ? 0 : table.GetEventTable.Length);

			JobType page = new JobType();
			page.Value = "ConfigurationPage";
			// The job type's value names the page to print. CurrentResponseCode is read right
			// after, so it belongs to this request.
			manager.PrintInternalPage(page, manager.GetDiscoveryTreeObject().GetTreeUri("hpLedmInternalPrintDyn"));
			Console.WriteLine("Internal page {0} printed: answer {1}", page.Value, manager.CurrentResponseCode);

			// The mapper name decides the mapper type, and the cast has to match it. Here it is a
			// device status mapper; below it is a colour usage log mapper.
			DeviceStatusPageElementMapper status = (DeviceStatusPageElementMapper)manager.GetUiElementMapper("LedmDeviceStatusPageUiElementMapper");
			Console.WriteLine("Device status: {0}", string.Join(", ", Array.ConvertAll(status.StatusMessages, delegate(UiElementMapper.UiStatusCategory s) { return s.ToString(); })));
			foreach (AlertTableData alert in status.AlertTable)
			{
				// alertDetails can be null, and an empty array then gives an empty detail list.
				Console.WriteLine("  alert {0} ({1}): {2}", alert.AlertID, alert.Severity,
					string.Join(", ", Array.ConvertAll(alert.alertDetails ?? new AlertTableData.UiAlertsDetails[0], delegate(AlertTableData.UiAlertsDetails d) { return d._alertDetailsCategory + " " + d._alertDetailsData; })));
			}
			Console.WriteLine("  supplies: {0}", string.Join(", ", Array.ConvertAll(status.SuppliesStatus, delegate(SuppliesStatusData s) { return s.LabelCode.ToString(); })));

			ColorUsageLogPageElementHelperMapper log = (ColorUsageLogPageElementHelperMapper)manager.GetUiElementMapper("LedmColorUsageLogPageUiElementMapper");
			Console.WriteLine("Colour usage log of {0} ({1})", log.ProductName, log.ProductSerialNumber);
			foreach (ColorUsageLogPageElementHelperMapper.ColorUsageJobLogEntry job in log.ColorUsageJobLogList ?? new ColorUsageLogPageElementHelperMapper.ColorUsageJobLogEntry[0])
				Console.WriteLine("  {0} {1} {2}: {3} mono, {4} colour, {5} sides", job.JobDateTime, job.JobUserId, job.JobName, job.JobMonoSides, job.JobColorSides, job.JobTotalSides);
			Console.WriteLine("  total: {0} jobs, {1} mono, {2} colour, {3} sides", log.LogTotalEntries, log.LogTotalMonoSides, log.LogTotalColorSides, log.LogTotalSides);
			log.ClearColorUsageJobLog();
			// After the clear, the mapper is fetched again, so the cleared totals are read afresh
			// and not taken from the old object.
			log = (ColorUsageLogPageElementHelperMapper)manager.GetUiElementMapper("LedmColorUsageLogPageUiElementMapper");
			Console.WriteLine("  cleared: {0} jobs, {1} sides", log.LogTotalEntries, log.LogTotalSides);

			LedmIoMgmtInterface io = new LedmIoMgmtInterface(manager);
			Console.WriteLine("IO management (supported: {0}; cable connected: {1}; wireless: {2})", io.Supported, io.GetIsEthernetCableConnected(), io.GetIsWirelessSupported());
			foreach (IO.Adapter adapter in io.GetAdapters().Adapter)
				Console.WriteLine("  adapter {0} ({1}), connected {2}, power {3}", adapter.HardwareConfig.Name, adapter.HardwareConfig.DeviceConnectivityPortType, adapter.HardwareConfig.IsConnected, adapter.HardwareConfig.Power);
			// Ssid casts each profile's AdapterProfile.Item to a WifiProfile, so a profile of any
			// other kind throws here. A null profile list gives an empty string.
			Console.WriteLine("  profiles: {0}; profile 1 is {1}", Ssids(io.GetProfiles().Profile), Ssid(io.GetSpecificProfile("1")));
			// Profile 2 is deleted by its resource path, and listing the profiles again shows the
			// result.
			manager.DeleteRequest("/IoMgmt/WifiProfiles/2");
			Console.WriteLine("  profile 2 deleted, profiles: {0}", Ssids(io.GetProfiles().Profile));
			// SSIDs arrive as bytes and are shown as ASCII text. A null network list prints
			// nothing.
			Console.WriteLine("  Wi-Fi networks: {0}", string.Join(", ", Array.ConvertAll(io.GetWifiNetworks().WifiNetwork ?? new IO.WifiNetwork[0], delegate(IO.WifiNetwork n) { return Encoding.ASCII.GetString(n.SSID); })));
			Console.WriteLine("  radio on: {0}", io.SetWifiAdapterRadioOn());
			EncryptionType wpa2 = new EncryptionType();
			wpa2.Value = "wpa2";
			Console.WriteLine("  joined network Lab: {0}", io.SetWifiNetworkAssociation("Lab", wpa2, "lab-pass-1"));

			Console.WriteLine("Event subscription over the network");
			// Port 0 lets the system choose a free port. The port actually bound is read back from
			// LocalEndpoint and given to the subscription as the callback port.
			TcpListener callback = new TcpListener(IPAddress.Parse(host), 0);
			callback.Start();
			string callbackPort = ((IPEndPoint)callback.LocalEndpoint).Port.ToString();
			string subscription = manager.EventSubscribeNetwork("/events", host, callbackPort, ProtocolType.HTTP, null, "1800", false);
			// The id is the text after the last slash of the returned subscription URI; for
			// example, /a/b/7 gives 7.
			string id = subscription.Substring(subscription.LastIndexOf('/') + 1);
			// Subscription reads the whole subscription list again on every call, so each line
			// shows the printer's current retry value. It is 1800 here and 3600 after the update.
			Console.WriteLine("  subscribed at {0}: retry {1} s", subscription, Subscription(manager, id).RetryDuration);
#pragma warning disable 618
			manager.UpdateEventSubscriptionNetwork(subscription, "/events", host, callbackPort, ProtocolType.HTTP, null, "3600", false);
#pragma warning restore 618
			Console.WriteLine("  updated: retry {0} s", Subscription(manager, id).RetryDuration);
			// Adding the event is what should make the printer call back. ReceiveCallback then
			// blocks until that single connection comes in.
			manager.SetLedmObject(eventTableUri, "hpLedmEventTable", EventXml, XmlObjectManager.SetType.ADD);
			Console.WriteLine("  (on the printer: an alert changed, event added)");
			// The callback body is turned into an event table together with the discovery tree, so
			// its events can be listed like a table that was read.
			table = new hpLedmEventTable(ReceiveCallback(callback), manager.GetDiscoveryTreeObject());
			foreach (Event e in table.GetEventTable)
				Console.WriteLine("  called back with event {0} {1} about {2}", e.AgingStamp, e.EventCategory, e.Payload[0].ResourceURI);
			manager.RemoveEventSubscription(subscription);
			// A null result from the fresh list means the id is no longer there.
			Console.WriteLine("  removed: {0}", Subscription(manager, id) == null ? "no longer listed" : "still listed");
			callback.Stop();

			Console.WriteLine("Device events");
			// The listener is registered before the event is added, so the bound client's delegate
			// can be reached. The run returns 0 whether or not WaitOne saw the signal.
			Console.WriteLine("  registered: {0}", device.RegisterEventListener());
			manager.SetLedmObject(eventTableUri, "hpLedmEventTable", EventXml, XmlObjectManager.SetType.ADD);
			Console.WriteLine("  (on the printer: an alert changed, event added)");
			if (!given.WaitOne(10000))
				Console.WriteLine("  no event reached the bound client");
			Console.WriteLine("  unregistered: {0}", device.UnregisterEventListener());
			return 0;
		}

		private static string Ssid(IO.Profile profile)
		{
			return Encoding.ASCII.GetString(((IO.WifiProfile)profile.AdapterProfile.Item).SSID);
		}

		private static string Ssids(IO.Profile[] profiles)
		{
			return string.Join(", ", Array.ConvertAll(profiles ?? new IO.Profile[0], Ssid));
		}

		private static SubscriptionDetails Subscription(LedmXmlObjectManager manager, string id)
		{
			// Each call fetches the subscription list tree anew and looks up the id in it.
			return ((hpLedmSubscriptionList)manager.GetTreeObject(typeof(hpLedmSubscriptionList))).GetSubscription(id);
		}

		/// <summary>
		/// Takes one callback of the printer (an HTTP POST), answers it and gives its body.
		/// </summary>
		private static byte[] ReceiveCallback(TcpListener callback)
		{
			// Exactly one connection is accepted. The using block closes it after the answer is
			// written.
			using (TcpClient client = callback.AcceptTcpClient())
			{
				NetworkStream stream = client.GetStream();
				StreamReader reader = new StreamReader(stream, Encoding.UTF8);
				int length = 0;
				string line;
				// Header lines are read up to the empty line that ends them. Only Content-Length
				// is used, and without it the body is taken as empty.
				while (!string.IsNullOrEmpty(line = reader.ReadLine()))
				{
					if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
						length = int.Parse(line.Substring(15).Trim());
				}
				char[] body = new char[length];
				reader.ReadBlock(body, 0, length);
				// A fixed 200 answer with an empty body and Connection: close is written before
				// the body is returned.
				byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
				stream.Write(answer, 0, answer.Length);
				// The body read as characters is encoded back to UTF-8 bytes for the event table
				// constructor.
				return Encoding.UTF8.GetBytes(body);
			}
		}
	}
}
