/*
 * Runs a small HTTP server on the loopback address inside the test process and points the object
 * manager, its UI mappers, the IO management interface and the device object at it. Each test
 * first serves documents through Add, which also rebuilds the discovery tree, then builds the
 * manager or device on the server's port. It then checks both what the code under test returned
 * and the "METHOD path" lines the server recorded. The server keeps its state in memory, so what a
 * PUT, POST or DELETE changes is seen by later GETs in the same test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Com.HP.HPLip.Mapper;
using Com.HP.HPXML;
using Com.HP.HPXML.DD.DeviceDataModel;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.Mapper;
using CyvoNex;
using HPServiceCommunicator;
using Xunit;
using ProtocolType = Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType;

namespace Tests.Ledm
{
	/// <summary>
	/// The LEDM object manager, its mappers and the LEDM device of the device service, each against
	/// an LEDM device served over HTTP on 127.0.0.1.
	/// </summary>
	public class LedmDeviceTests
	{
		/// <summary>
		/// Namespace prefix; each revision and root namespace below is this prefix plus a path such
		/// as "productconfigdyn/2009/03/16".
		/// </summary>
		private const string Ledm = "http://www.hp.com/schemas/imaging/con/ledm/";
		private const string Dd = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/";
		/// <summary>
		/// Used both as the served path and as the URI handed to GetTreeObject and SetLedmObject,
		/// so the two must match.
		/// </summary>
		private const string ConfigUri = "/DevMgmt/ProductConfigDyn.xml";
		/// <summary>
		/// A POST to this path creates a subscription at ListUri + "/" + n, which the subscription
		/// tests match with StartsWith and regular expressions.
		/// </summary>
		private const string ListUri = "/EventMgmt/SubscriptionList.xml";

		/// <summary>
		/// An LEDM device: GET gives the document at the path (404 when there is none), PUT stores the
		/// body there, POST stores it at a new path below it (201, Location), DELETE removes it. Add
		/// lists a resource in the discovery tree. Every request is recorded as "METHOD path".
		/// </summary>
		private sealed class LedmPrinter : IDisposable
		{
			/// <summary>
			/// Keyed by the exact request path, query included. Both the serving thread and the
			/// test thread read and write it; the serving thread holds lock(this) while it does.
			/// </summary>
			public readonly Dictionary<string, string> Documents = new Dictionary<string, string>();
			/// <summary>
			/// In arrival order, so the last entry is the latest request. POST also uses its count
			/// to name new paths.
			/// </summary>
			public readonly List<string> Requests = new List<string>();
			/// <summary>
			/// Keeps every entry added so far, so each Add rewrites the whole discovery tree with
			/// all of them.
			/// </summary>
			private readonly StringBuilder _tree = new StringBuilder();
			/// <summary>
			/// Port 0 lets the system pick a free port; Port reads it back once the listener has
			/// started.
			/// </summary>
			private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);

			public LedmPrinter()
			{
				// Started before the thread and before the constructor returns, so Port is valid
				// at once and early connections wait in the backlog.
				_listener.Start();
				Thread serving = new Thread(Serve);
				// A background thread, so a blocked AcceptTcpClient does not keep the process
				// alive.
				serving.IsBackground = true;
				serving.Start();
			}

			public int Port
			{
				get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
			}

			public void Add(string kind, string resourceType, string revision, string uri, string document)
			{
				// Kind "Tree" links the resource through ResourceURI; any other kind (the tests
				// pass "Ifc") links a manifest through ManifestURI. The kind also names the
				// element, SupportedTree or SupportedIfc.
				string link = kind == "Tree" ? "<dd:ResourceURI>" + uri + "</dd:ResourceURI>" : "<ledm:ManifestURI>" + uri + "</ledm:ManifestURI>";
				_tree.Append("<ledm:Supported" + kind + ">" + link + "<dd:ResourceType>ledm:" + resourceType + "</dd:ResourceType><dd:Revision>" + Ledm + revision + "</dd:Revision></ledm:Supported" + kind + ">");
				Documents["/DevMgmt/DiscoveryTree.xml"] = "<ledm:DiscoveryTree xmlns:ledm='" + Ledm + "2007/09/21' xmlns:dd='" + Dd + "'>" + _tree + "</ledm:DiscoveryTree>";
				// A null document lists the resource without serving it, so a GET of that URI
				// answers 404.
				if (document != null)
					Documents[uri] = document;
			}

			public void Dispose()
			{
				// Makes the blocked AcceptTcpClient throw, which ends Serve through its catch.
				// From then on connections are refused, which the second Poll in
				// DevicePollGathersModelInfoAndAddresses relies on.
				_listener.Stop();
			}

			private void Serve()
			{
				try
				{
					while (true)
					{
						using (TcpClient client = _listener.AcceptTcpClient())
						{
							NetworkStream stream = client.GetStream();
							StreamReader reader = new StreamReader(stream, Encoding.ASCII);
							// The request line "METHOD path HTTP/1.1" split on spaces gives the
							// method in [0] and the path in [1].
							string[] request = reader.ReadLine().Split(' ');
							int length = 0;
							string line;
							// Headers run until the blank line. Only Content-Length is used, and
							// it is matched with this exact case.
							while ((line = reader.ReadLine()) != string.Empty)
							{
								// Substring(15) drops "Content-Length:", leaving for example "
								// 42", which int.Parse reads as 42.
								if (line.StartsWith("Content-Length:"))
									length = int.Parse(line.Substring(15));
							}
							// The body is read through the same StreamReader because it may
							// already have buffered part of the body while reading the headers.
							// With ASCII decoding, one char stands for one byte.
							char[] body = new char[length];
							reader.ReadBlock(body, 0, length);

							// Defaults answer 200 with an empty body for PUT, DELETE and any
							// method not handled below.
							string path = request[1], answer = null, status = "200 OK", location = string.Empty;
							lock (this)
							{
								// Recorded before handling, so a POST's Requests.Count includes
								// the POST itself.
								Requests.Add(request[0] + " " + path);
								if (request[0] == "GET" && !Documents.TryGetValue(path, out answer))
									status = "404 Not Found";
								else if (request[0] == "PUT")
									Documents[path] = new string(body);
								else if (request[0] == "POST")
								{
									// Example: if this POST is the fifth request recorded, the new
									// document lives at path + "/5". Paths stay unique because the
									// count only grows.
									string created = path + "/" + Requests.Count;
									Documents[created] = new string(body);
									status = "201 Created";
									location = "Location: " + created + "\r\n";
								}
								else if (request[0] == "DELETE")
									Documents.Remove(path);
							}
							// Only a successful GET sets answer; every other reply, 404 included,
							// has an empty body.
							byte[] content = Encoding.UTF8.GetBytes(answer ?? string.Empty);
							// Content-Length and Connection: close tell the client where the
							// answer ends. The using block then closes the connection, so each
							// connection serves one request.
							byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\n" + location + "Content-Length: " + content.Length + "\r\nConnection: close\r\n\r\n");
							stream.Write(head, 0, head.Length);
							stream.Write(content, 0, content.Length);
						}
					}
				}
				catch (Exception)
				{
					// stopped
				}
			}
		}

		/// <summary>
		/// Only the friendly name varies; the model M100, serial SN100 and date 20240102 are what
		/// the poll test expects back.
		/// </summary>
		private static string ProductConfig(string friendlyName)
		{
			return "<ProductConfigDyn xmlns='" + Ledm + "productconfigdyn/2009/03/16' xmlns:dd='" + Dd + "'><ProductInformation><dd:MakeAndModel>M100</dd:MakeAndModel>"
				+ "<dd:SerialNumber>SN100</dd:SerialNumber><dd:FWVersionDate>20240102</dd:FWVersionDate><dd:FriendlyName>" + friendlyName + "</dd:FriendlyName></ProductInformation></ProductConfigDyn>";
		}

		/// <summary>
		/// A discovery tree listing only the product configuration, served at ConfigUri with
		/// friendly name "Office".
		/// </summary>
		private static LedmPrinter PrinterWithConfig()
		{
			LedmPrinter printer = new LedmPrinter();
			printer.Add("Tree", "hpLedmProductConfigDyn", "productconfigdyn/2009/03/16", ConfigUri, ProductConfig("Office"));
			return printer;
		}

		/// <summary>
		/// The port name joins the loopback address and the server's port. The clients table
		/// reaches the device so event tests can bind a client.
		/// </summary>
		private static HPLEDMDevice Device(LedmPrinter printer, Hashtable clients)
		{
			PRINTER_INFO info = new PRINTER_INFO();
			info.szPrinterName = "M100";
			info.szPortName = "127.0.0.1:" + printer.Port;
			return new HPLEDMDevice(info, "127.0.0.1", null, clients);
		}

		/// <summary>
		/// Builds the manager over the device service path, from the device's GUID and a
		/// ServiceCommunicator on the device.
		/// </summary>
		private static LedmXmlObjectManager Manager(LedmPrinter printer)
		{
			HPLEDMDevice device = Device(printer, new Hashtable());
			return new LedmXmlObjectManager(null, device.DeviceGUID, new ServiceCommunicator(device), true);
		}

		/// <summary>
		/// Through the device service or straight to the device's address, the manager finds the
		/// trees in the discovery tree and reads one by name, by type and by its URI.
		/// </summary>
		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void ManagerReadsTheDiscoveryTreeAndATree(bool throughService)
		{
			using (LedmPrinter printer = PrinterWithConfig())
			{
#pragma warning disable 618
				LedmXmlObjectManager manager = throughService ? Manager(printer) : new LedmXmlObjectManager(ConnectionType.NETWORK, "127.0.0.1", printer.Port.ToString());
#pragma warning restore 618

				// Exactly the one listed tree, named with its "ledm:" prefix.
				Assert.Equal(new ArrayList { "ledm:hpLedmProductConfigDyn" }, manager.DiscoveredTreeTypeNames);
				Assert.Equal("Office", ((hpLedmProductConfigDyn)manager.GetTreeObject("ledm:hpLedmProductConfigDyn")).FriendlyName);
				// Read by URI plus bare type name rather than by the prefixed name.
				Assert.Equal("SN100", ((hpLedmProductConfigDyn)manager.GetTreeObject(ConfigUri, "hpLedmProductConfigDyn")).SerialNumber);
				// Product status is not in the discovery tree, so asking for it by type must
				// throw.
				Assert.Throws<InvalidDataException>(() => manager.GetTreeObject(typeof(hpLedmProductStatusDyn)));
			}
		}

		[Fact]
		public void ManagerWritesATreeAndSubscribesForEvents()
		{
			using (LedmPrinter printer = PrinterWithConfig())
			{
				// Lists the event capabilities next to the product configuration before the
				// manager is built.
				printer.Add("Tree", "hpLedmEventCapabilities", "events/2007/09/16", "/EventMgmt/EventCapabilities.xml", "<EventCapabilities xmlns='" + Ledm + "events/2007/09/16'/>");
				LedmXmlObjectManager manager = Manager(printer);

				// The later read gives "Lab" only if the write replaced the document at ConfigUri,
				// which the server does for PUT; a POST would land at a new path.
				manager.SetLedmObject(ConfigUri, "hpLedmProductConfigDyn", ProductConfig("Lab"), XmlObjectManager.SetType.CHANGE);
				string friendlyName = ((hpLedmProductConfigDyn)manager.GetTreeObject("hpLedmProductConfigDyn")).FriendlyName;
				// Returns the new subscription's URI; its path is the one the server built when
				// handling the POST.
				string subscription = manager.EventSubscribeNetwork(string.Empty, "127.0.0.1", "3911", ProtocolType.HTTP, null, "1800", false);
				string path = new Uri(subscription).AbsolutePath;
				// Read before RemoveEventSubscription, because the DELETE removes the stored
				// document.
				string subscribed = printer.Documents[path];
				manager.RemoveEventSubscription(subscription);

				Assert.Equal("Lab", friendlyName);
				Assert.StartsWith(ListUri + "/", path);
				Assert.Contains("<ClientPort>3911</ClientPort>", subscribed);
				Assert.Contains("POST " + ListUri, printer.Requests);
				// The removal must be the very last request the server saw.
				Assert.Equal("DELETE " + path, printer.Requests[printer.Requests.Count - 1]);
			}
		}

		/// <summary>
		/// Two status categories, then whatever alerts the caller passes inside the AlertTable.
		/// </summary>
		private static string ProductStatus(string alerts)
		{
			return "<ps:ProductStatusDyn xmlns:ps='" + Ledm + "productstatusdyn/2007/10/31' xmlns:pscat='" + Ledm + "productstatuscategories/2007/10/31' xmlns:ad='" + Ledm + "alertdetails/2007/10/31'>"
				+ "<ps:Status><pscat:StatusCategory>OutPutTrayBinFull</pscat:StatusCategory></ps:Status><ps:Status><pscat:StatusCategory>PowerSave</pscat:StatusCategory></ps:Status>"
				+ "<ps:AlertTable>" + alerts + "</ps:AlertTable></ps:ProductStatusDyn>";
		}

		private static string Alert(string id, string severity, string details)
		{
			return "<ps:Alert><ad:ProductStatusAlertID>" + id + "</ad:ProductStatusAlertID><ad:Severity>" + severity + "</ad:Severity><ad:AlertDetails>" + details + "</ad:AlertDetails></ps:Alert>";
		}

		/// <summary>
		/// The product status is listed before Manager runs, so the manager built here sees it in
		/// the discovery tree.
		/// </summary>
		private static DeviceStatusPageElementMapper StatusPage(LedmPrinter printer, string alerts)
		{
			printer.Add("Tree", "hpLedmProductStatusDyn", "productstatusdyn/2007/10/31", "/DevMgmt/ProductStatusDyn.xml", ProductStatus(alerts));
			return (DeviceStatusPageElementMapper)Manager(printer).GetUiElementMapper("LedmDeviceStatusPageUiElementMapper");
		}

		/// <summary>
		/// The status page shows the device's status messages and its alerts, the most important
		/// first, with their details as UI values (error codes as text, a clear-access location as the
		/// device's value), and its consumables.
		/// </summary>
		[Fact]
		public void DeviceStatusPageGivesMessagesAlertsAndSupplies()
		{
			using (LedmPrinter printer = new LedmPrinter())
			{
				// Two label codes; the supplies check below looks at the second.
				printer.Add("Tree", "hpLedmConsumableConfigCap", "consumableconfigcap/2007/11/19", "/DevMgmt/ConsumableConfigCap.xml",
					"<ConsumableConfigCap xmlns='" + Ledm + "consumableconfigcap/2007/11/19' xmlns:dd='" + Dd + "'><ConsumableInfoCap><ConsumableLabelCodeSupport>"
					+ "<dd:ConsumableLabelCode>K</dd:ConsumableLabelCode><dd:ConsumableLabelCode>C</dd:ConsumableLabelCode></ConsumableLabelCodeSupport></ConsumableInfoCap></ConsumableConfigCap>");
				// In the document, Paper_Jam with severity Critical comes first and Cartridge_Low
				// with Warning second.
				DeviceStatusPageElementMapper page = StatusPage(printer,
					Alert("Paper_Jam", "Critical", "<ad:AlertDetailsJamLocation>In_the_device</ad:AlertDetailsJamLocation><ad:AlertDetailsJamClearAccessLocation>Rear_Door</ad:AlertDetailsJamClearAccessLocation><ad:AlertDetailsUserAction>Load_Media</ad:AlertDetailsUserAction>")
					+ Alert("Cartridge_Low", "Warning", "<ad:AlertDetailsErrorCode>12.34</ad:AlertDetailsErrorCode><ad:AlertDetailsErrorCode>56</ad:AlertDetailsErrorCode>"));

				AlertTableData[] alerts = page.AlertTable;

				// OutPutTrayBinFull maps to OutputFull, and PowerSave has no UI category of its
				// own, so it gives Unknown.
				Assert.Equal(new UiElementMapper.UiStatusCategory[] { UiElementMapper.UiStatusCategory.OutputFull, UiElementMapper.UiStatusCategory.Unknown }, page.StatusMessages);
				// The asserted order is the reverse of the document order.
				Assert.Equal(UiElementMapper.UiProductStatusAlertID.Cartridge_Low, alerts[0].AlertID);
				Assert.Equal(UiElementMapper.UiAlertSeverity.Warning, alerts[0].Severity);
				// The two error codes are joined with ", " into a single string value.
				Assert.Equal("12.34, 56", alerts[0].alertDetails[0]._alertDetailsData);
				Assert.Equal(UiElementMapper.UiProductStatusAlertID.Paper_Jam, alerts[1].AlertID);
				Assert.Equal(UiElementMapper.UiJamLocation.In_the_device, alerts[1].alertDetails[0]._alertDetailsData);
				// Compared through ToString because the clear-access location stays the device's
				// value rather than a UI enum.
				Assert.Equal("Rear_Door", alerts[1].alertDetails[1]._alertDetailsData.ToString());
				Assert.Equal(UiElementMapper.UiAlertDetailsUserAction.Load_Media, alerts[1].alertDetails[2]._alertDetailsData);
				// Index 1 is the second listed label code.
				Assert.Equal(UiElementMapper.UiConsumableLabelCodes.Cartridge_C, page.SuppliesStatus[1].LabelCode);
			}
		}

		[Theory]
		[InlineData("Tray4", "A4", UiElementMapper.UiInputBin.Tray4, UiElementMapper.UiMediaSize.A4)]
		[InlineData("Tray5", "Letter", UiElementMapper.UiInputBin.Tray5, UiElementMapper.UiMediaSize.Letter)]
		[InlineData("Tray6", "Legal", UiElementMapper.UiInputBin.Tray6, UiElementMapper.UiMediaSize.Legal)]
		public void InputTrayAlertNamesItsTrayAndMediaSize(string tray, string size, UiElementMapper.UiInputBin uiTray, UiElementMapper.UiMediaSize uiSize)
		{
			using (LedmPrinter printer = new LedmPrinter())
			{
				DeviceStatusPageElementMapper page = StatusPage(printer, Alert("Load_Paper", "Warning",
					"<ad:AlertDetailsInputBin>" + tray + "</ad:AlertDetailsInputBin><ad:AlertDetailsMediaSize>" + size + "</ad:AlertDetailsMediaSize>"));

				// The details keep the document's order: input bin first, media size second.
				AlertTableData.UiAlertsDetails[] details = page.AlertTable[0].alertDetails;

				Assert.Equal(uiTray, details[0]._alertDetailsData);
				Assert.Equal(uiSize, details[1]._alertDetailsData);
				// No consumable configuration is listed, so no supplies list is built.
				Assert.Null(page.SuppliesStatus);
			}
		}

		/// <summary>
		/// The colour-usage page reads the job log and the product; clearing deletes the log at the
		/// address its capabilities give. A device without the log refuses the page by name.
		/// </summary>
		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void ColorUsagePageReadsAndClearsTheJobLog(bool hasLog)
		{
			using (LedmPrinter printer = PrinterWithConfig())
			{
				// The capabilities give the address the log is cleared at; it differs from the
				// log's own URI.
				printer.Add("Tree", "hpLedmProductLogsCap", "productlogscap/2008/01/16", "/DevMgmt/ProductLogsCap.xml",
					"<ProductLogsCap xmlns='" + Ledm + "productlogscap/2008/01/16'><ColorUsageJobLogCap><ClearableUrl>/DevMgmt/ColorLog</ClearableUrl></ColorUsageJobLogCap></ProductLogsCap>");
				if (hasLog)
					printer.Add("Tree", "hpLedmProductLogsDyn", "productlogsdyn/2008/01/16", "/DevMgmt/ProductLogsDyn.xml",
						"<ProductLogsDyn xmlns='" + Ledm + "productlogsdyn/2008/01/16' xmlns:dd='" + Dd + "'><ColorUsageJobLog><JobEntry><dd:DriverJobName>report</dd:DriverJobName>"
						+ "<dd:MonochromeImpressions>2</dd:MonochromeImpressions><dd:ColorImpressions>3</dd:ColorImpressions><dd:TotalImpressions>5</dd:TotalImpressions></JobEntry></ColorUsageJobLog></ProductLogsDyn>");
				LedmXmlObjectManager manager = Manager(printer);

				if (!hasLog)
				{
					// Assert.Throws needs the exact type, so the mapper must throw a plain
					// Exception. Its message names the missing tree and the 404 the server
					// answered.
					Exception refused = Assert.Throws<Exception>(() => manager.GetUiElementMapper("LedmColorUsageLogPageUiElementMapper"));
					Assert.Equal("hpLedmProductLogsDyn response code = 404", refused.Message);
					return;
				}
				ColorUsageLogPageElementHelperMapper page = (ColorUsageLogPageElementHelperMapper)manager.GetUiElementMapper("LedmColorUsageLogPageUiElementMapper");
				// Cleared before the asserts, so the last recorded request has to be that DELETE.
				page.ClearColorUsageJobLog();

				Assert.Equal("Office", page.ProductName);
				Assert.Equal("report", page.ColorUsageJobLogList[0].JobName);
				// JobColorSides comes from ColorImpressions (3), and LogTotalSides below from
				// TotalImpressions (5).
				Assert.Equal(3, page.ColorUsageJobLogList[0].JobColorSides);
				Assert.Equal(5, page.LogTotalSides);
				Assert.Equal("DELETE /DevMgmt/ColorLog", printer.Requests[printer.Requests.Count - 1]);
			}
		}

		/// <summary>
		/// A device without the IO management interface, or one that lists no adapters, has no
		/// cable connected.
		/// </summary>
		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void IoManagementWithoutAdaptersFindsNoCable(bool hasInterface)
		{
			using (LedmPrinter printer = PrinterWithConfig())
			{
				if (hasInterface)
				{
					// Kind "Ifc" lists a manifest under SupportedIfc. The manifest names the
					// adapters resource by the type io:Adapters.
					printer.Add("Ifc", "hpLedmIoMgmt", "manifest/2009/03/24", "/IoMgmt/IoMgmtManifest.xml",
						"<man:Manifest xmlns:man='" + Ledm + "manifest/2009/03/24' xmlns:map='" + Ledm + "resourcemap/2009/01/27' xmlns:dd='" + Dd + "'><man:InterfaceNamespaces>"
						+ "<man:InterfaceNamespace>" + Ledm + "iomgmt/2008/11/30</man:InterfaceNamespace><man:InterfaceNamespace>" + Ledm + "iomgmtcap/2009/07/21</man:InterfaceNamespace></man:InterfaceNamespaces>"
						+ "<map:ResourceMap><map:ResourceNode><map:ResourceLink><dd:ResourceURI>/IoMgmt/Adapters</dd:ResourceURI></map:ResourceLink><map:ResourceType>io:Adapters</map:ResourceType></map:ResourceNode></map:ResourceMap></man:Manifest>");
					// Served directly without a tree entry, as an Adapters element with no
					// adapters in it.
					printer.Documents["/IoMgmt/Adapters"] = "<Adapters xmlns='" + Ledm + "iomgmt/2008/11/30'/>";
				}

				LedmIoMgmtInterface ioMgmt = new LedmIoMgmtInterface(Manager(printer));

				// Supported follows whether the interface is listed; with no adapters the cable
				// check is false either way.
				Assert.Equal(hasInterface, ioMgmt.Supported);
				Assert.False(ioMgmt.GetIsEthernetCableConnected());
			}
		}

		/// <summary>
		/// One round of the service's watch reads the model info, the MAC and the addresses, and
		/// tells when the device comes and goes.
		/// </summary>
		[Fact]
		public void DevicePollGathersModelInfoAndAddresses()
		{
			// No using block, because Dispose is called midway to make the device disappear.
			LedmPrinter printer = PrinterWithConfig();
			// Hardware address, one IPv4 address and one IPv6 address, the sources of MACAddress
			// and DeviceAddressList.
			printer.Add("Tree", "hpLedmIoConfigDyn", "ioconfigdyn/1.5", "/IoMgmt/IoConfig.xml", "<IoConfigDyn xmlns='" + Ledm + "ioconfigdyn/1.5' xmlns:dd='" + Dd + "'>"
				+ "<dd:HardwareAddress>0011AA</dd:HardwareAddress><dd:IPv4Address>127.0.0.1</dd:IPv4Address><IPv6Network><IPConfig><dd:IPAddress>::1</dd:IPAddress></IPConfig></IPv6Network></IoConfigDyn>");
			HPLEDMDevice device = Device(printer, new Hashtable());
			List<ServiceCommunicator.ConnectionState> changes = new List<ServiceCommunicator.ConnectionState>();
			// Records every state change the device reports, in order.
			device.ConnectionChangeEvent += delegate(string guid, ServiceCommunicator.ConnectionState state) { changes.Add(state); };

			Assert.True(device.Poll());
			Assert.Equal("M100", device.TransportInfo.ModelName);
			Assert.Equal("SN100", device.TransportInfo.SerialNumber);
			Assert.Equal("20240102", device.TransportInfo.Version);
			Assert.Equal("0011AA", device.MACAddress);
			// The IPv4 address comes before the IPv6 one.
			Assert.Equal(new string[] { "127.0.0.1", "::1" }, device.DeviceAddressList);

			printer.Dispose();
			// With the listener stopped, Poll fails. The changes must be exactly Connected from
			// the first poll and Disconnected from this one.
			Assert.False(device.Poll());
			Assert.Equal(new ServiceCommunicator.ConnectionState[] { ServiceCommunicator.ConnectionState.Connected, ServiceCommunicator.ConnectionState.Disconnected }, changes.ToArray());
		}

		/// <summary>
		/// A new device object subscribes (or takes over the device's subscription for this host),
		/// hands the device's events to the bound clients, and deletes the subscription again.
		/// </summary>
		[Theory]
		[InlineData(false, "5-1")]
		[InlineData(true, "6-1")]
		public void DeviceSubscribesForEventsAndHandsThemOn(bool alreadySubscribed, string agingStamp)
		{
			using (LedmPrinter printer = new LedmPrinter())
			{
				string existing = "<EventSubscription><SubscriptionId>7</SubscriptionId><ClientAccessData><ProtocolType>HTTP</ProtocolType><NetworkInterface><IPAddress>127.0.0.1</IPAddress>"
					+ "<ClientPort>3911</ClientPort><ClientRelativeURL></ClientRelativeURL></NetworkInterface></ClientAccessData><RetryDurationInSeconds>1800</RetryDurationInSeconds></EventSubscription>";
				// The list holds that subscription only in the already-subscribed case.
				printer.Add("Tree", "hpLedmSubscriptionList", "events/2007/09/16", ListUri, "<SubscriptionList xmlns='" + Ledm + "events/2007/09/16'>" + (alreadySubscribed ? existing : string.Empty) + "</SubscriptionList>");
				// One alert-table event whose payload names the product status resource; the aging
				// stamp differs per case.
				printer.Add("Tree", "hpLedmEventTable", "events/2007/09/16", "/EventMgmt/EventTable.xml", "<EventTable xmlns='" + Ledm + "events/2007/09/16' xmlns:dd='" + Dd + "'><Event><AgingStamp>" + agingStamp + "</AgingStamp>"
					+ "<EventCategory>DeviceAlertTableChanged</EventCategory><Payload><dd:ResourceURI>/DevMgmt/ProductStatusDyn.xml</dd:ResourceURI><dd:ResourceType>ledm:hpLedmProductStatusDyn</dd:ResourceType></Payload></Event></EventTable>");
				EventingPacket received = null;
				// The client callback can run on another thread, so the test waits on this event
				// rather than checking received at once.
				ManualResetEvent kicked = new ManualResetEvent(false);
				Hashtable clients = new Hashtable();
				clients["app"] = new ClientInfo(delegate(EventingPacket packet) { received = packet; kicked.Set(); });
				HPLEDMDevice device = Device(printer, clients);

				// Register, process, wait up to ten seconds for the callback, then unregister; the
				// last DELETE below comes from the unregister.
				Assert.True(device.RegisterEventListener());
				device.ProcessEvents();
				Assert.True(kicked.WaitOne(10000));
				Assert.True(device.UnregisterEventListener());

				EventingPacket.SubPacket[] events = new List<EventingPacket.SubPacket>(received.ListOfEvents).ToArray();
				Assert.Equal(ServiceCommunicator.EventTypes.DeviceAlertTableChanged, events[0].EventType);
				Assert.Equal("/DevMgmt/ProductStatusDyn.xml", events[0].ResourceUri);
				Assert.Equal(device.DeviceGUID, received.DeviceGuid);
				// A POST happens only when no existing subscription is there to take over.
				Assert.Equal(!alreadySubscribed, printer.Requests.Contains("POST " + ListUri));
				string deleted = printer.Requests[printer.Requests.Count - 1];
				// Taking over deletes subscription 7; otherwise the DELETE targets the numbered
				// path the POST created.
				Assert.Matches(alreadySubscribed ? "^DELETE " + ListUri + "/7$" : "^DELETE " + ListUri + "/[0-9]+$", deleted);
			}
		}
	}
}
