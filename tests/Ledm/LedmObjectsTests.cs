/*
 * Parses LEDM documents built inline as UTF-8 bytes, with no server, and checks what the typed
 * wrappers expose. Each wrapper is made from its data together with a discovery tree built by
 * Tree, which lists the trees and interfaces the device claims and their revisions. The cases
 * cover choosing the revision, reading status, alerts and I/O configuration, building and reading
 * back an event subscription, looking up subscriptions, and walking a nested resource map in an IO
 * management manifest.
 */
using System;
using System.Text;
using Com.HP.HPXML.DD;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;
using Com.HP.HPXML.DD.LEDMObjects.ProductStatus;
using Xunit;

namespace Tests.Ledm
{
	public class LedmObjectsTests
	{
		private const string Ledm = "http://www.hp.com/schemas/imaging/con/ledm/";
		private const string Dd = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/";

		private static byte[] Bytes(string xml)
		{
			// The wrappers are fed bytes, as they would come off the wire.
			return Encoding.UTF8.GetBytes(xml);
		}

		/// <summary>
		/// A discovery tree; each entry is "kind:ResourceType:revision" with kind Tree or Ifc.
		/// </summary>
		private static hpLedmDiscoveryTree Tree(params string[] entries)
		{
			StringBuilder xml = new StringBuilder("<ledm:DiscoveryTree xmlns:ledm='" + Ledm + "2007/09/21' xmlns:dd='" + Dd + "'>");
			foreach (string entry in entries)
			{
				// The limit of 3 keeps the revision whole in part[2], although it contains the
				// colon of the Ledm prefix.
				string[] part = entry.Split(new char[] { ':' }, 3);
				// Every tree entry points at the same dummy URI and every interface at the same
				// manifest; these cases never fetch them.
				string uri = part[0] == "Tree" ? "<dd:ResourceURI>/DevMgmt/x.xml</dd:ResourceURI>" : "<ledm:ManifestURI>/IoMgmt/IoMgmtManifest.xml</ledm:ManifestURI>";
				xml.Append("<ledm:Supported" + part[0] + ">" + uri + "<dd:ResourceType>ledm:" + part[1] + "</dd:ResourceType><dd:Revision>" + part[2] + "</dd:Revision></ledm:Supported" + part[0] + ">");
			}
			return new hpLedmDiscoveryTree(Bytes(xml + "</ledm:DiscoveryTree>"));
		}

		/// <summary>
		/// The wrapper, made as the object manager makes it, reads a tree of the highest revision
		/// the device lists, whatever the case of the listed revision.
		/// </summary>
		[Theory]
		[InlineData("hpLedmPrintConfigCap", "printconfigcap/2007/11/2|printconfigcap/2009/05/06", "PrintConfigCap", "printconfigcap/2009/05/06")]
		[InlineData("hpLedmIoConfigDyn", "IoConfigDyn/1.5|IoConfigDyn/1.0", "IoConfigDyn", "ioconfigdyn/1.5")]
		[InlineData("hpLedmProductStatusDyn", "ProductStatusDyn/2007/10/31", "ProductStatusDyn", "productstatusdyn/2007/10/31")]
		[InlineData("hpLedmConsumableConfigCap", "ConsumableConfigCap/2007/11/19", "ConsumableConfigCap", "consumableconfigcap/2007/11/19")]
		[InlineData("hpLedmProductConfigDyn", "ProductConfigDyn/2009/03/16", "ProductConfigDyn", "productconfigdyn/2009/03/16")]
		[InlineData("hpLedmProductLogsCap", "productlogscap/2008/01/16", "ProductLogsCap", "productlogscap/2008/01/16")]
		[InlineData("hpLedmEventCapabilities", "events/2007/09/16", "EventCapabilities", "events/2007/09/16")]
		public void WrapperReadsTheBestVersionTheDeviceLists(string wrapper, string revisions, string root, string rootNamespace)
		{
			// Revisions are separated by '|'. "IoConfigDyn/1.5|IoConfigDyn/1.0" gives two tree
			// entries with capitalised revisions, while the root namespace is lower-case.
			string[] listed = revisions.Split('|');
			for (int i = 0; i < listed.Length; i++)
			{
				listed[i] = "Tree:" + wrapper + ":" + Ledm + listed[i];
			}
			// Looks up the wrapper type by name in the assembly that holds hpLedmDiscoveryTree.
			Type type = typeof(hpLedmDiscoveryTree).Assembly.GetType("Com.HP.HPXML.DD.LEDMObjects." + wrapper);

			// Calls the wrapper's (byte[], discovery tree) constructor on an empty root element in
			// the expected namespace.
			LowEndDataModel tree = (LowEndDataModel) Activator.CreateInstance(type, Bytes("<" + root + " xmlns='" + Ledm + rootNamespace + "'/>"), Tree(listed));

			Assert.True(tree.Supported);
		}

		[Fact]
		public void IoConfigOfVersion15GivesItsIpv6List()
		{
			hpLedmIoConfigDyn ioConfig = new hpLedmIoConfigDyn(Bytes("<IoConfigDyn xmlns='" + Ledm + "ioconfigdyn/1.5' xmlns:dd='" + Dd + "'>"
				+ "<dd:HardwareAddress>0011AA</dd:HardwareAddress><dd:IPv4Address>127.0.0.1</dd:IPv4Address>"
				+ "<IPv6Network><IPConfig><dd:IPAddress>::1</dd:IPAddress></IPConfig></IPv6Network></IoConfigDyn>"),
				Tree("Tree:hpLedmIoConfigDyn:" + Ledm + "ioconfigdyn/1.0", "Tree:hpLedmIoConfigDyn:" + Ledm + "ioconfigdyn/1.5"));

			// Both 1.0 and 1.5 are listed and the data is 1.5, so Version must report v1_5.
			Assert.Equal(LowEndDataModel.LEDMVersion.v1_5, ioConfig.Version);
			Assert.Equal("0011AA", ioConfig.HardwareAddress);
			Assert.Equal("127.0.0.1", ioConfig.Ipv4Address);
			Assert.Equal("::1", ioConfig.GetIpv6IPConfigList2()[0].IPAddress);
		}

		[Fact]
		public void DeviceWithoutTreesOrInterfacesFindsNothing()
		{
			// No entries at all, so every lookup below must report absence.
			hpLedmDiscoveryTree tree = Tree();

			Assert.False(tree.DoesTreeExist(typeof(hpLedmProductStatusDyn)));
			Assert.False(tree.DoesInterfaceExist(typeof(hpLedmIoMgmt)));
			Assert.Null(tree.GetTreeUri("hpLedmProductConfigDyn"));
			Assert.Null(tree.GetInterfaceManifestUri("hpLedmIoMgmt"));
			Assert.Empty(tree.TreeTypeNames);
			// Empty data with an empty tree gives a wrapper that is not Supported.
			Assert.False(new hpLedmProductStatusDyn(new byte[0], tree).Supported);
		}

		[Fact]
		public void ProductStatusGivesStatusAndAlertTable()
		{
			// Placeholders: {0} the category attribute, {1} the alert id, {2} the severity, {3}
			// the detail elements.
			string alert = "<ps:Alert category='{0}'><ad:ProductStatusAlertID>{1}</ad:ProductStatusAlertID><ad:Severity>{2}</ad:Severity><ad:AlertDetails>{3}</ad:AlertDetails></ps:Alert>";
			byte[] data = Bytes("<ps:ProductStatusDyn xmlns:ps='" + Ledm + "productstatusdyn/2007/10/31' xmlns:pscat='" + Ledm + "productstatuscategories/2007/10/31' xmlns:ad='" + Ledm + "alertdetails/2007/10/31'>"
				+ "<ps:Status><pscat:StatusCategory>PowerSave</pscat:StatusCategory></ps:Status><ps:AlertTable>"
				+ string.Format(alert, "CurrentAlert", "Paper_Jam", "Critical", "<ad:AlertDetailsJamLocation>In_the_device</ad:AlertDetailsJamLocation>")
				+ string.Format(alert, "Historical", "Cartridge_Low", "Warning", "<ad:AlertDetailsMarkerColor>Black</ad:AlertDetailsMarkerColor>")
				+ "</ps:AlertTable></ps:ProductStatusDyn>");

			// The listed revision is capitalised while the data's namespace is lower-case.
			hpLedmProductStatusDyn status = new hpLedmProductStatusDyn(data, Tree("Tree:hpLedmProductStatusDyn:" + Ledm + "ProductStatusDyn/2007/10/31"));

			Assert.Equal(StatusCategory.PowerSave, ((ProductStatusDetails) status.StatusEntries[0]).StatusCategory);
			Alert[] alerts = status.AlertTable;
			Assert.Equal(2, alerts.Length);
			Assert.Equal(ProductStatusAlertID.Paper_Jam, alerts[0].ProductStatusAlertID);
			Assert.Equal(Severity.Critical, alerts[0].Severity);
			Assert.True(alerts[0].AlertDetails.AlertDetailsJamLocationSpecified);
			Assert.Equal(AlertDetailsJamLocation.In_the_device, alerts[0].AlertDetails.AlertDetailsJamLocation);
			Assert.Equal(AlertDetailsMarkerColor.Black, alerts[1].AlertDetails.AlertDetailsMarkerColor[0]);
			// Asserted as "1" although the document carries no modification number.
			Assert.Equal("1", status.ModificationNumber);
		}

		/// <summary>
		/// The subscription built for a network client reads back as sent; it is persistent only
		/// when asked.
		/// </summary>
		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void EventSubscriptionIsBuiltAndReadBack(bool persist)
		{
			// An empty discovery tree is enough to build and read a subscription.
			hpLedmDiscoveryTree tree = Tree();
			hpLedmEventSubscribe subscribe = new hpLedmEventSubscribe(tree);
			subscribe.ProtocolTypeSupported = true;
			subscribe.ProtocolType = ProtocolType.HTTP;
			subscribe.IpAddress = "127.0.0.1";
			subscribe.ClientRelativeUrl = "/events";
			subscribe.ClientPort = "3911";
			subscribe.RetryDuration = "1800";
			subscribe.PersistSubscription = persist;
			subscribe.Events = new Category[] { Category.DeviceAlertTableChanged };

			// Serialised, then parsed back with the same tree, so the asserts cover both
			// directions.
			string xml = subscribe.ExtractXmlData();
			hpLedmEventSubscribe read = new hpLedmEventSubscribe(xml, tree);

			Assert.Contains("xmlns=\"" + Ledm + "events/2007/09/16\"", xml);
			Assert.Contains(">DeviceAlertTableChanged</EventCategory>", xml);
			// The PowerCycleSafe persistency appears exactly when persist is set.
			Assert.Equal(persist, xml.Contains(">PowerCycleSafe</Persistency>"));
			Assert.Equal(ProtocolType.HTTP, read.ProtocolType);
			Assert.Equal("127.0.0.1", read.IpAddress);
			Assert.Equal("/events", read.ClientRelativeUrl);
			Assert.Equal("3911", read.ClientPort);
			Assert.Equal("1800", read.RetryDuration);
		}

		[Fact]
		public void SubscriptionListGivesTheDetailsOfOneSubscription()
		{
			// A subscription with a protocol and a USB interface but no network interface.
			byte[] data = Bytes("<SubscriptionList xmlns='" + Ledm + "events/2007/09/16'><EventSubscription><SubscriptionId>7</SubscriptionId>"
				+ "<ClientAccessData><ProtocolType>PJL</ProtocolType><UsbInterface>FF#04#01</UsbInterface></ClientAccessData></EventSubscription></SubscriptionList>");

			hpLedmSubscriptionList list = new hpLedmSubscriptionList(data, Tree("Tree:hpLedmSubscriptionList:" + Ledm + "events/2007/09/16"));

			SubscriptionDetails details = list.GetSubscription(list.SubscriptionList[0].SubscriptionId);
			Assert.Equal(ProtocolType.PJL, details.ProtocolType);
			Assert.Equal("FF#04#01", details.UsbInterface);
			// With no network interface there is no callback address.
			Assert.Null(details.CallbackIpAddress);
			// An id not in the list gives null rather than an exception.
			Assert.Null(list.GetSubscription("8"));
		}

		[Fact]
		public void IoManagementManifestGivesResourcesAndTheirTypes()
		{
			// The template leaves ResourceNode open, and the closings appended below build the
			// nesting. Adapters holds Wifi0, which holds Profiles; Profiles holds Active and a
			// Profile node at the Profiles URI.
			string node = "<map:ResourceNode><map:ResourceLink><dd:ResourceURI>/IoMgmt/{0}</dd:ResourceURI></map:ResourceLink><map:ResourceType>io:{1}</map:ResourceType>";
			byte[] data = Bytes("<man:Manifest xmlns:man='" + Ledm + "manifest/2009/03/24' xmlns:map='" + Ledm + "resourcemap/2009/01/27' xmlns:dd='" + Dd + "'>"
				+ "<man:InterfaceNamespaces><man:InterfaceNamespace>" + Ledm + "iomgmt/2008/11/30</man:InterfaceNamespace></man:InterfaceNamespaces><map:ResourceMap>"
				+ string.Format(node, "Adapters", "Adapters") + string.Format(node, "Adapters/Wifi0", "WifiAdapter") + string.Format(node, "Adapters/Wifi0/Profiles", "Profiles")
				+ string.Format(node, "Adapters/Wifi0/Profiles/Active", "ActiveProfile") + "</map:ResourceNode>"
				+ string.Format(node, "Adapters/Wifi0/Profiles", "Profile") + "</map:ResourceNode>"
				+ "</map:ResourceNode></map:ResourceNode></map:ResourceNode></map:ResourceMap></man:Manifest>");

			hpLedmIoMgmt ioMgmt = new hpLedmIoMgmt(data, Tree("Ifc:hpLedmIoMgmt:" + Ledm + "manifest/2009/03/24"));

			Assert.Equal(new string[] { Ledm + "iomgmt/2008/11/30" }, ioMgmt.GetInterfaceNamespaces());
			LedmManifestHelper.ManifestDetails adapters = ioMgmt.GetAdaptersManifestDetails();
			Assert.Equal("/IoMgmt/Adapters", adapters.Uri);
			Assert.Equal(typeof(Com.HP.HPXML.DD.LEDMObjects.IOMgmt.Adapters), adapters.RootElementType);
			// The profile id is appended to the Profile node's URI.
			Assert.Equal("/IoMgmt/Adapters/Wifi0/Profiles/3", ioMgmt.GetWifiProfileManifestDetails("3").Uri);
			LedmManifestHelper.ManifestDetails active = ioMgmt.GetWifiActiveProfileManifestDetails();
			Assert.Equal("/IoMgmt/Adapters/Wifi0/Profiles/Active", active.Uri);
			Assert.Equal(typeof(Com.HP.HPXML.DD.LEDMObjects.IOMgmt.Profile), active.RootElementType);
			// No node for that resource type, so the lookup gives null.
			Assert.Null(ioMgmt.GetWifiVsaCodesManifestDetails());
		}
	}
}
