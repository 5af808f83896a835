/*
 * Runs the LEDM object manager and an HPLEDMDevice against a local PrinterServer that serves the
 * files in the data folder beside the test binary. The constructor starts the server, points a
 * PRINTER_INFO at its port, and registers one client named "app". That client's callback stores
 * the packet and signals _kicked. The manager reaches the printer through a ServiceCommunicator
 * over that device. xUnit builds a new instance for each test, so each test gets its own server,
 * which Dispose stops.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Com.HP.HPXML;
using Com.HP.HPXML.DD.DDWifi;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.LEDMObjects.InternalPrint;
using Com.HP.HPXML.Mapper;
using CyvoNex;
using HPServiceCommunicator;
using Printer;
using Xunit;
using IO = Com.HP.HPXML.DD.LEDMObjects.IOMgmt;
using ProtocolType = Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType;

namespace Tests.Ledm
{
	/// <summary>
	/// The jobs of the LEDM example against the printer stand-in and its data: several trees at
	/// once, reset, internal page, IO management, and events from the printer to a subscriber.
	/// </summary>
	public class LedmPrinterTests : IDisposable
	{
		/// <summary>
		/// The event table resource: the first test resets it, and the event tests add NewEvent to
		/// it.
		/// </summary>
		private const string EventUri = "/EventMgmt/EventTable.xml";
		/// <summary>
		/// Once added, this event becomes the table's second entry; the asserts expect aging stamp
		/// 1-2 and category DeviceAlertTableChanged.
		/// </summary>
		private const string NewEvent = "<Event xmlns='http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16' xmlns:dd='http://www.hp.com/schemas/imaging/con/dictionaries/1.0/'>"
			+ "<EventCategory>DeviceAlertTableChanged</EventCategory><Payload><dd:ResourceURI>/DevMgmt/ProductStatusDyn.xml</dd:ResourceURI></Payload></Event>";

		/// <summary>
		/// Port 0 lets the server take a free port, which is read back from _printer.Port when the
		/// address is built.
		/// </summary>
		private readonly PrinterServer _printer = new PrinterServer(0, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
		private readonly HPLEDMDevice _device;
		private readonly LedmXmlObjectManager _manager;
		/// <summary>
		/// Written by the client callback on the device's thread, and read only after _kicked is
		/// set.
		/// </summary>
		private EventingPacket _given;
		private readonly ManualResetEvent _kicked = new ManualResetEvent(false);

		public LedmPrinterTests()
		{
			_printer.Start();
			PRINTER_INFO info = new PRINTER_INFO();
			info.szPrinterName = "M100";
			info.szPortName = "127.0.0.1:" + _printer.Port;
			Hashtable clients = new Hashtable();
			// The packet is stored before the event is set, so the test reads a filled _given once
			// WaitOne returns.
			clients["app"] = new ClientInfo(delegate(EventingPacket packet) { _given = packet; _kicked.Set(); });
			_device = new HPLEDMDevice(info, "127.0.0.1", null, clients);
			_manager = new LedmXmlObjectManager(null, _device.DeviceGUID, new ServiceCommunicator(_device), true);
		}

		public void Dispose()
		{
			_printer.Stop();
		}

		private int EventCount()
		{
			hpLedmEventTable table = (hpLedmEventTable)_manager.GetTreeObject(typeof(hpLedmEventTable));
			// A table with no events reads as null, which counts as 0.
			return table.GetEventTable == null ? 0 : table.GetEventTable.Length;
		}

		[Fact]
		public void ManagerReadsTreesAtOnceResetsAResourceAndPrintsAnInternalPage()
		{
			// Three trees fetched in one call come back in a Hashtable keyed by the names given
			// here.
			Hashtable trees = _manager.GetMultipleTreeObjects(new ArrayList { "hpLedmProductConfigDyn", "hpLedmIoConfigDyn", "hpLedmEventTable" });
			// The count is taken before the reset; the asserts expect 1 here and 0 on the read
			// after ResetResource.
			int events = EventCount();
			_manager.ResetResource(EventUri);
			JobType page = new JobType();
			page.Value = "ConfigurationPage";
			_manager.PrintInternalPage(page, "/DevMgmt/InternalPrintDyn.xml");

			Assert.Equal("Front office", ((hpLedmProductConfigDyn)trees["hpLedmProductConfigDyn"]).FriendlyName);
			Assert.Equal("001B78C0FFEE", ((hpLedmIoConfigDyn)trees["hpLedmIoConfigDyn"]).HardwareAddress);
			Assert.Single(((hpLedmEventTable)trees["hpLedmEventTable"]).GetEventTable);
			Assert.Equal(1, events);
			Assert.Equal(0, EventCount());
			Assert.Contains("<JobType>ConfigurationPage</JobType>", Encoding.UTF8.GetString(_printer.Jobs[0]));
		}

		private static string Ssid(IO.Profile profile)
		{
			// The cast assumes each profile's adapter item is a WifiProfile; the SSID bytes are
			// read as ASCII.
			return Encoding.ASCII.GetString(((IO.WifiProfile)profile.AdapterProfile.Item).SSID);
		}

		[Fact]
		public void IoManagementReadsAdaptersProfilesAndNetworksAndSetsTheWifiAdapter()
		{
			LedmIoMgmtInterface io = new LedmIoMgmtInterface(_manager);
			IO.Profile[] profiles = io.GetProfiles().Profile;
			IO.WifiNetworks networks = io.GetWifiNetworks();
			// Profile 2 is deleted after the list was read, so profiles still holds two entries
			// while the later GetProfiles call returns one.
			_manager.DeleteRequest("/IoMgmt/WifiProfiles/2");
			EncryptionType wpa2 = new EncryptionType();
			wpa2.Value = "wpa2";

			Assert.True(io.GetIsEthernetCableConnected());
			Assert.False(io.GetIsDeviceAssociatedWithANetwork());
			Assert.Equal(new string[] { "Office", "Guest" }, Array.ConvertAll(profiles, Ssid));
			Assert.Equal("Office", Ssid(io.GetSpecificProfile("1")));
			Assert.Equal("Lab", Encoding.ASCII.GetString(networks.WifiNetwork[2].SSID));
			Assert.Single(io.GetProfiles().Profile);
			Assert.True(io.SetWifiAdapterRadioOn());
			Assert.True(io.SetWifiNetworkAssociation("Lab", wpa2, "lab-pass-1"));
			// The same association with an "ä" in the name is expected to return false.
			Assert.False(io.SetWifiNetworkAssociation("L\u00e4b", wpa2, "lab-pass-1"));
		}

		/// <summary>
		/// Takes one HTTP POST, answers it and gives its body.
		/// </summary>
		private static byte[] Callback(TcpListener listener)
		{
			using (TcpClient client = listener.AcceptTcpClient())
			{
				// Header lines are read until the blank line; only Content-Length is kept, and its
				// value is the text after the 15-character "Content-Length:" prefix. If the header
				// is absent, the body is empty.
				StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8);
				int length = 0;
				string line;
				while (!string.IsNullOrEmpty(line = reader.ReadLine()))
				{
					if (line.StartsWith("Content-Length:"))
						length = int.Parse(line.Substring(15));
				}
				char[] body = new char[length];
				reader.ReadBlock(body, 0, length);
				// An empty 200 reply lets the printer finish its POST.
				byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 0\r\n\r\n");
				client.GetStream().Write(answer, 0, answer.Length);
				// The characters read are encoded back to UTF-8 bytes for the hpLedmEventTable
				// constructor.
				return Encoding.UTF8.GetBytes(body);
			}
		}

		private SubscriptionDetails Subscription(string id)
		{
			// Returns null once the subscription is gone, which the last assert relies on.
			return ((hpLedmSubscriptionList)_manager.GetTreeObject(typeof(hpLedmSubscriptionList))).GetSubscription(id);
		}

		[Fact]
		public void SubscriberIsUpdatedAndCalledBackWithANewEvent()
		{
			// Port 0 picks a free loopback port, read from LocalEndpoint and handed to the
			// subscription.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			string port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
			try
			{
				string subscription = _manager.EventSubscribeNetwork("/events", "127.0.0.1", port, ProtocolType.HTTP, null, "1800", false);
				// The subscription id is the last path segment of the returned URI.
				string id = subscription.Substring(subscription.LastIndexOf('/') + 1);
#pragma warning disable 618
				_manager.UpdateEventSubscriptionNetwork(subscription, "/events", "127.0.0.1", port, ProtocolType.HTTP, null, "3600", false);
#pragma warning restore 618
				// Reads the tree again after the update, so the value checked is the printer's.
				string retry = Subscription(id).RetryDuration;
				// Adding the event makes the printer POST it to the listener; Callback blocks
				// until that POST arrives, and its body is parsed with the discovery tree.
				_manager.SetLedmObject(EventUri, "hpLedmEventTable", NewEvent, XmlObjectManager.SetType.ADD);
				hpLedmEventTable table = new hpLedmEventTable(Callback(listener), _manager.GetDiscoveryTreeObject());
				_manager.RemoveEventSubscription(subscription);

				Assert.Equal("3600", retry);
				Assert.Equal(new string[] { "1-1", "1-2" }, Array.ConvertAll(table.GetEventTable, delegate(Com.HP.HPXML.DD.LEDMObjects.Eventing.Event e) { return e.AgingStamp; }));
				Assert.Equal(Com.HP.HPXML.DD.Category.DeviceAlertTableChanged, table.GetEventTable[1].EventCategory);
				Assert.Null(Subscription(id));
			}
			finally
			{
				listener.Stop();
			}
		}

		/// <summary>
		/// The printer kicks the device service when an event is added; the device reads its event
		/// table and gives the events to its bound client.
		/// </summary>
		[Fact]
		public void DevicePassesANewEventOfThePrinterToItsBoundClient()
		{
			// Unregistering in finally runs even when the wait times out.
			Assert.True(_device.RegisterEventListener());
			try
			{
				_manager.SetLedmObject(EventUri, "hpLedmEventTable", NewEvent, XmlObjectManager.SetType.ADD);
				Assert.True(_kicked.WaitOne(10000));
			}
			finally
			{
				Assert.True(_device.UnregisterEventListener());
			}

			// ListOfEvents is copied into an array so that the second event can be indexed.
			EventingPacket.SubPacket[] events = new System.Collections.Generic.List<EventingPacket.SubPacket>(_given.ListOfEvents).ToArray();
			Assert.Equal(ServiceCommunicator.EventTypes.DeviceAlertTableChanged, events[1].EventType);
			Assert.Equal("1-2", events[1].AgingStamp);
			// A null subscription list counts as empty; after unregistering, no subscription
			// should remain.
			Assert.Empty(((hpLedmSubscriptionList)_manager.GetTreeObject(typeof(hpLedmSubscriptionList))).SubscriptionList ?? new Com.HP.HPXML.DD.LEDMObjects.Eventing.EventSubscription[0]);
		}
	}
}
