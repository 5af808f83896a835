/*
 * Drives a device that exposes its settings and events as XML resources: most operations first
 * fetch a discovery tree that maps resource names to relative URIs, then GET, POST, PUT or DELETE
 * those resources through the base type's request methods. Product and IO configuration replies
 * fill the shared transport data, the model flag and the device address list. Registration finds
 * or creates an event subscription, and its URL in _ledmSubscriptionURL links the reuse checks and
 * the removal. On a kick, from a USB poller in its own AppDomain or through ProcessEvents, the
 * event table is read, and packets with a newer persisted aging stamp go to every bound client on
 * thread-pool threads.
 */
using System;
using System.IO;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Reflection;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Threading;
using System.Collections;
using System.Security.Principal;
using System.Security.Permissions;
using CyvoNex;
using HPServiceCommunicator;

using Com.HP.HPXML.DD;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;
using HPDebug = Com.HP.App.HPTools.HPDebug;
using Com.HP.App.HPToolkit.HPStreams;
using System.Collections.Generic;


namespace CyvoNex
{
        /// <summary>
        /// Apart from a few fixed paths, every resource path comes from the discovery tree, so most
        /// methods call GetDiscoveryTree first when _discoveryTreeRetrieved is false. Event state
        /// is split across three places that must be set up and torn down together.
        /// _ledmSubscriptionURL holds the device's record of our subscription.
        /// _isRegisteredForEvents comes from the base type. The kick source is either the USB
        /// listening thread with its AppDomain or the shared UDP listener.
        /// </summary>
        public class HPLEDMDevice : HPDevice
        {
            #region PRIVATE MEMBERS

            //
            // Default LEDM eventing variables
            //
            private string _defaultLEDMCallBackPortNumber;
            /// <summary>
            /// Sent as the callback relative URL of a network subscription. It is also compared
            /// with string Equals when deciding whether an existing subscription can be reused, so
            /// with the empty default only subscriptions whose callback URL is also empty match.
            /// </summary>
            private string _defaultLEDMCallBackURI;
            /// <summary>
            /// Kept as a string because it is both sent in the subscription XML and compared with
            /// the device's RetryDuration by string equality. A device value that writes the same
            /// number with different formatting therefore does not match.
            /// </summary>
            private string _defaultLEDMRetryDuration;

            //
            // Local event subscription variables
            //
            private string _ledmSubscriptionURL;
            /// <summary>
            /// Holds the last path segment of the subscription URL including its leading slash, for
            /// example "/7" from a URL ending in "/Sub/7". It is set only when a new subscription
            /// is created, not when an existing one is reused.
            /// </summary>
            private string _ledmCurrentSubscriptionID;

            //
            // Thread used to listen to USB-based LDEM Devices for kick events
            //
            private Thread _ledmUsbListeningThread;

            //
            // Used to track applications currently bound to the service
            //
            private Hashtable _syncdClients;

            //
            // Used to create Application Domains for a remote EventPoller class
            //
            private AppDomain _usbInterruptDomain;

            //
            // Discovery tree holding the relative URIs of the LEDM resources
            //
            private bool _discoveryTreeRetrieved;
            /// <summary>
            /// Maps resource names such as "hpLedmEventTable" to relative URIs through GetTreeUri.
            /// It is replaced on every successful GetDiscoveryTree and left unchanged when a later
            /// retrieval fails.
            /// </summary>
            private hpLedmDiscoveryTree _discoveryTree;

            #endregion

            /// <summary>
            /// Sets the eventing defaults and the port before anything can subscribe. syncdClients
            /// is stored only when EnumData is non-null. It is the caller's own table, so clients
            /// the caller adds or removes later are seen on the next kick.
            /// </summary>
            public HPLEDMDevice(PRINTER_INFO EnumData, string IPAddressOfHost, string emulate, Hashtable syncdClients)
            : base(EnumData, IPAddressOfHost, emulate)
            {
                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: Constructor - Entering.", 3);
                //
                // Set the default LEDM parameters
                //
                _defaultLEDMCallBackPortNumber = "3911";
                _defaultLEDMCallBackURI = string.Empty;
                _defaultLEDMRetryDuration = "1800";

                // Assigned after the base constructor has run, so this value wins over any port
                // the base type set.
                _port = "8080";
                _discoveryTreeRetrieved = false;

                if (null != EnumData)
                {
                    HPDebug.DebugOutput.WriteLine("HPLEDMDevice: Constructor - Enum Data isn't null, continue.", 3);
                    // Skipped when _transportStruct is null, and then the flag is not recorded
                    // anywhere.
                    if (_transportStruct != null)
                        _transportStruct.LedmPrinter = true;
                    _syncdClients = syncdClients;
                }
                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: Constructor - Exiting.", 3);
            }

            /// <summary>
            /// Picks the USB stream type by _is64bit. The port name goes straight to that stream's
            /// constructor, and any exception it throws reaches the caller.
            /// </summary>
            protected override Stream OpenUsbConnection(string portName)
            {
                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: OpenUsbConnection - Entering Method", 3);

                Stream composite = null;

                try
                {
                    //
                    // Populate the usb port name from the property
                    //
                    if (_is64bit)
                    {
                        HPDebug.DebugOutput.WriteLine("HPLEDMDevice: OpenUsbConnection - Creating LEDM USB stream (64-bit)", 3);
                        composite = new CompositeStream64(portName);
                    }
                    else
                    {
                        HPDebug.DebugOutput.WriteLine("HPLEDMDevice: OpenUsbConnection - Creating LEDM USB stream (32-bit)", 3);
                        composite = new CompositeStream(portName);
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }

                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: OpenUsbConnection - Exiting Method", 3);
                return composite;
            }

            /// <summary>
            /// Reads the product-config resource named in the discovery tree and copies its serial
            /// number and firmware version into _transportStruct. The result is _modelInfoGathered,
            /// which becomes true only when make-and-model, serial number and firmware date are all
            /// non-empty in one response. It is never set back to false here, so an earlier success
            /// is still returned after a later failed read.
            /// </summary>
            protected override bool DoModelInfoGathering()
            {
                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: DoModelInfoGathering({0}) - Entering Method", 3, PortName);

                // If the tree cannot be fetched, the whole block below is skipped and the
                // transport data keeps its previous values.
                if (!_discoveryTreeRetrieved)
                    GetDiscoveryTree();

                if (_discoveryTreeRetrieved)
                {
                    string modelName = null;

                    //
                    // Get the product config dynamic xml and pull out the data we need
                    //
                    DeviceResponse ledmProdConfigResponse = GetRequest(new DeviceRequest(_discoveryTree.GetTreeUri("hpLedmProductConfigDyn"), (string)null, (string)null));
                    // Any response code other than ServiceUnavailable is accepted as long as a
                    // non-empty body came back. GetDiscoveryTree is stricter and requires Success.
                    if ((ledmProdConfigResponse != null) && (ledmProdConfigResponse.ResponseCode != DeviceResponse.ResponseCodeEnum.ServiceUnavailable) && (ledmProdConfigResponse.ResponseBuffer != null) && (ledmProdConfigResponse.ResponseBuffer.Length > 0))
                    {
                        hpLedmProductConfigDyn productConfigDyn = new hpLedmProductConfigDyn(ledmProdConfigResponse.ResponseBuffer, _discoveryTree);

                        if (productConfigDyn.Supported)
                        {
                            bool getModelName = false;
                            bool getSN = false;
                            bool getFWVersion = false;

                            if ((productConfigDyn.MakeAndModel != null) && !productConfigDyn.MakeAndModel.Equals(string.Empty))
                            {
                                modelName = productConfigDyn.MakeAndModel;
                                getModelName = true;
                            }

                            // Serial number and version are overwritten only by non-empty values,
                            // so a device that omits one keeps the value from an earlier call.
                            if ((productConfigDyn.SerialNumber != null) && !productConfigDyn.SerialNumber.Equals(string.Empty))
                            {
                                _transportStruct.SerialNumber = productConfigDyn.SerialNumber;
                                getSN = true;
                            }

                            if ((productConfigDyn.FWVersionDate != null) && !productConfigDyn.FWVersionDate.Equals(string.Empty))
                            {
                                _transportStruct.Version = productConfigDyn.FWVersionDate;
                                getFWVersion = true;
                            }

                            // All three fields must have been found in this same response; two out
                            // of three leaves the flag as it was.
                            if ((getModelName == true) && (getSN == true) && (getFWVersion == true))
                            {
                                _modelInfoGathered = true;
                            }
                        }
                    }

                    if (modelName != null)
                        HPDebug.DebugOutput.WriteLine("HPLEDMDevice: DoModelInfoGathering({0}) - ModelName is: {1}", 3, PortName, modelName);

                    if (_transportStruct.SerialNumber != null)
                        HPDebug.DebugOutput.WriteLine("HPLEDMDevice: DoModelInfoGathering({0}) - SerialNumber is: {1}", 3, PortName, _transportStruct.SerialNumber);

                    if (_transportStruct.Version != null)
                        HPDebug.DebugOutput.WriteLine("HPLEDMDevice: DoModelInfoGathering({0}) - Version is: {1}", 3, PortName, _transportStruct.Version);

                    // Unlike serial number and version, ModelName is always overwritten once the
                    // tree is available. A response without a make-and-model, or a failed read,
                    // therefore sets it to null.
                    _transportStruct.ModelName = modelName;

                    HPDebug.DebugOutput.WriteLine("HPLEDMDevice: DoModelInfoGathering({0}) - Exiting Method", 3, PortName);
                }

                return _modelInfoGathered;
            }

            /// <summary>
            /// Returns the hardware address from the IO-config resource, or null when the tree, the
            /// response or the field is missing. As a side effect it rebuilds _deviceAddressList
            /// with the IPv4 address first and then every non-empty IPv6 address, for example
            /// [ipv4, ipv6a, ipv6b]. The list becomes null when the config is supported but carries
            /// no addresses.
            /// </summary>
            protected override string MACPing()
            {
                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: MACPing({0}) - Entering Method", 3, PortName);

                string mac = null;

                if (!_discoveryTreeRetrieved)
                    GetDiscoveryTree();

                if (_discoveryTreeRetrieved)
                {
                    //
                    // Get hpLedmIoConfigDyn.xml and extract the MAC address and IP address
                    //
                    DeviceResponse request = GetRequest(new DeviceRequest(_discoveryTree.GetTreeUri("hpLedmIoConfigDyn"), null, null));

                    if (request != null && request.ResponseCode != DeviceResponse.ResponseCodeEnum.ServiceUnavailable && request.ResponseBuffer != null && request.ResponseBuffer.Length > 0)
                    {
                        hpLedmIoConfigDyn ledmIoConfig = new hpLedmIoConfigDyn(request.ResponseBuffer, _discoveryTree);

                        if (ledmIoConfig.Supported)
                        {
                            if (ledmIoConfig.HardwareAddress != null && !ledmIoConfig.HardwareAddress.Equals(string.Empty))
                                mac = ledmIoConfig.HardwareAddress;

                            // Cleared only once a supported config is in hand; on an unusable
                            // response the list from the previous call is kept.
                            _deviceAddressList = null;
                            if (ledmIoConfig.Ipv4Address != null && !ledmIoConfig.Ipv4Address.Equals(string.Empty))
                            {
                                _deviceAddressList = new string[1];
                                _deviceAddressList[0] = ledmIoConfig.Ipv4Address;
                            }

                            //
                            // Check to see if IPv6 is turned on, if so, get those addresses as well
                            //
                            if (ledmIoConfig.Version == LowEndDataModel.LEDMVersion.v1_0)
                            {
                                // Version 1.0 documents expose IPv6 addresses through this
                                // accessor and IPConfig1 elements. The 1.5 branch below uses a
                                // different accessor and element type, and any other version keeps
                                // only the IPv4 address.
                                IPConfig1[] ipConfigList = ledmIoConfig.GetIpv6IPConfigList();

                                foreach (IPConfig1 ipConfigDyn1 in ipConfigList)
                                {
                                    if (ipConfigDyn1.IPAddress != null && !ipConfigDyn1.IPAddress.Equals(string.Empty))
                                    {
                                        if (_deviceAddressList == null)
                                        {
                                            _deviceAddressList = new string[1];
                                        }
                                        else
                                        {
                                            // The array grows by one per address: the current
                                            // entries are copied aside, an array one longer is
                                            // allocated, the entries are copied back and the new
                                            // address goes in the last slot. Starting from one
                                            // IPv4 entry, two IPv6 addresses give lengths 2 and
                                            // then 3.
                                            string[] oldAddressList = new string[_deviceAddressList.Length];
                                            Array.Copy(_deviceAddressList, oldAddressList, _deviceAddressList.Length);

                                            _deviceAddressList = new string[_deviceAddressList.Length + 1];
                                            Array.Copy(oldAddressList, _deviceAddressList, oldAddressList.Length);
                                        }

                                        _deviceAddressList[_deviceAddressList.Length - 1] = ipConfigDyn1.IPAddress;
                                    }
                                }
                            }
                            else if (ledmIoConfig.Version == LowEndDataModel.LEDMVersion.v1_5)
                            {
                                IPConfig2[] ipConfigList = ledmIoConfig.GetIpv6IPConfigList2();

                                // A null list from the 1.5 accessor means no IPv6 addresses, which
                                // leaves only what the IPv4 step stored.
                                if (ipConfigList != null)
                                {
                                    foreach (IPConfig2 ipConfig2 in ipConfigList)
                                    {
                                        if (ipConfig2.IPAddress != null && !ipConfig2.IPAddress.Equals(string.Empty))
                                        {
                                            if (_deviceAddressList == null)
                                            {
                                                _deviceAddressList = new string[1];
                                            }
                                            else
                                            {
                                                string[] oldAddressList = new string[_deviceAddressList.Length];
                                                Array.Copy(_deviceAddressList, oldAddressList, _deviceAddressList.Length);

                                                _deviceAddressList = new string[_deviceAddressList.Length + 1];
                                                Array.Copy(oldAddressList, _deviceAddressList, oldAddressList.Length);
                                            }

                                            _deviceAddressList[_deviceAddressList.Length - 1] = ipConfig2.IPAddress;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: MACPing({0}) - Exiting Method", 3, PortName);

                return mac;
            }

            /// <summary>
            /// Treats a successful discovery-tree fetch as the reachability test over USB, which
            /// also refreshes _discoveryTree as a side effect.
            /// </summary>
            public override bool USBPing()
            {
                return GetDiscoveryTree();
            }

            /// <summary>
            /// Fetches the tree from a fixed path, since the tree itself supplies every other path.
            /// Success needs both a Success response code and a non-empty body. On failure nothing
            /// is reset: if an earlier call succeeded, _discoveryTreeRetrieved stays true and the
            /// old tree stays in place.
            /// </summary>
            private bool GetDiscoveryTree()
            {
                bool returnVal = false;
                //
                // Get the discovery tree, this file has all the relative URIs for the various xml files supported by LEDM
                //
                string treeUri = "/DevMgmt/DiscoveryTree.xml";
                DeviceRequest request = new DeviceRequest(treeUri, null, null);
                DeviceResponse response = GetRequest(request);

                if ((response.ResponseCode == DeviceResponse.ResponseCodeEnum.Success) && (response.ResponseBuffer != null) && (response.ResponseBuffer.Length > 0))
                {
                    _discoveryTree = new hpLedmDiscoveryTree(response.ResponseBuffer);
                    _discoveryTreeRetrieved = true;

                    returnVal = true;

                    HPDebug.DebugOutput.WriteLine("HPLEDMDevice: GetDiscoveryTree(), discovery tree retrieved", 3);
                }
                else
                {
                    HPDebug.DebugOutput.WriteLine("HPLEDMDevice: GetDiscoveryTree(), could NOT retrieve discovery tree", 3);
                }

                return returnVal;
            }

            //
            // EVENT PROCESSING FUNCTIONS - START
            //
            public override bool ProcessEvents()
            {
                // Runs the same event-table read as a USB kick. The response code is discarded
                // here and is acted on only inside ProcessEventTableAndSendKick, so this method
                // returns true whatever the device answered.
                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: ProcessEvents({0}) - Entering Method", 3, PortName);

                ProcessEventTableAndSendKick();

                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: ProcessEvents({0}) - Exiting Method", 3, PortName);

                return true;
            }

            /// <summary>
            /// Reads the device's event table and turns it into one EventingPacket tagged with
            /// DeviceGUID. If that packet's newest aging stamp is newer than the persisted one, it
            /// queues KickNotificationFromService for every client in _syncdClients, and each
            /// client receives the same packet object. A ServiceUnavailable reply raises a
            /// Disconnected connection-change event instead. The raw code is returned so
            /// UsbKickOccurred can decide whether the USB listener keeps running.
            /// </summary>
            private DeviceResponse.ResponseCodeEnum ProcessEventTableAndSendKick()
            {
                if (!_discoveryTreeRetrieved)
                    GetDiscoveryTree();

                DeviceResponse response = GetRequest(new DeviceRequest(_discoveryTree.GetTreeUri("hpLedmEventTable"), null, null));

                if (response.ResponseCode == DeviceResponse.ResponseCodeEnum.Success)
                {
                    // A Success reply with an empty body sends nothing and leaves the persisted
                    // stamp untouched.
                    if ((response.ResponseBuffer != null) && (response.ResponseBuffer.Length > 0))
                    {
                        List<EventingPacket.SubPacket> subPacketList = ProcessLEDMEventTable(response.ResponseBuffer);
                        EventingPacket eventPacket = new EventingPacket(DeviceGUID, subPacketList);

                        // IsAgingStampNew also persists the newest stamp, so the same table read
                        // twice kicks clients only the first time.
                        if (IsAgingStampNew(eventPacket))
                        {
                            HPDebug.DebugOutput.WriteLine("HPLEDMDevice: ProcessEventTableAndSendKick - Found Matching devicethat triggered Kick: " + InternalPrinterStruct.szPrinterName, 3);

                            // Each client gets its own thread-pool work item, so a slow client
                            // delays neither the others nor this method. The order in which
                            // clients are notified is not fixed.
                            foreach (ClientInfo client in _syncdClients.Values)
                            {
                                // pass off the communication to a thread
                                ThreadPool.QueueUserWorkItem(new WaitCallback(client.KickNotificationFromService), eventPacket);
                            }
                        }
                    }
                }
                else if (response.ResponseCode == DeviceResponse.ResponseCodeEnum.ServiceUnavailable)
                {
                    // Other failure codes neither notify clients nor report a disconnect; they are
                    // only returned to the caller.
                    FireConnectionChangeEvent(_guid, ServiceCommunicator.ConnectionState.Disconnected);
                }

                return response.ResponseCode;
            }
            /// <summary>
            /// Decides whether the packet holds anything newer than the stamp persisted for this
            /// port. Whenever it returns true, it stores the packet's newest stamp as the new
            /// reference. Stamps have the form "high-low" and are compared as two integers, high
            /// part first.
            /// </summary>
            private bool IsAgingStampNew(EventingPacket eventPacket)
            {
                int highPart = 0;
                int lowPart = 0;
                string entryToSave = null;

                // The newest stamp is chosen by high part first and then by low part, and
                // entryToSave is that stamp. For stamps "3-10" and "4-2", highPart becomes
                // 4, lowPart becomes 2, and entryToSave is "4-2".
                foreach (EventingPacket.SubPacket subPacket in eventPacket.ListOfEvents)
                {
                    string agingStamp = subPacket.AgingStamp;

                    // If a stamp has no '-' or has a non-numeric part, the index or int.Parse
                    // throws here. The exception then leaves both this method and
                    // ProcessEventTableAndSendKick.
                    string[] split = agingStamp.Split('-');

                    int highAgingStamp = int.Parse(split[0]);
                    int lowAgingStamp = int.Parse(split[1]);

                    if (highAgingStamp > highPart || (highAgingStamp == highPart && lowAgingStamp > lowPart))
                    {
                        highPart = highAgingStamp;
                        lowPart = lowAgingStamp;
                        entryToSave = agingStamp;
                    }
                }

                //get the last one
                string lastEntry = GetPersistedAgingStamp();

                // With no stored stamp yet, the first packet is always treated as new. If the
                // packet had no events, entryToSave is still null, and that null is what gets
                // stored.
                if (lastEntry != null)
                {
                    string[] split = lastEntry.Split('-');
                    int previousHigh = int.Parse(split[0]);
                    int previousLow = int.Parse(split[1]);

                    //look for new entry
                    if (highPart >= previousHigh)
                    {
                        // Equal high parts need a strictly larger low part: with "4-2" stored, a
                        // device maximum of "4-2" returns false and "4-3" returns true. A larger
                        // high part such as "5-0" counts as new whatever its low part.
                        if (highPart == previousHigh)
                        {
                            if (lowPart > previousLow)
                            {
                                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: IsAgingStampNew - Aging stamp is new: {0}", 3, entryToSave);

                                //save old entry
                                SetPersistedAgingStamp(entryToSave);

                                return true;
                            }
                        }
                        else
                        {
                            HPDebug.DebugOutput.WriteLine("HPLEDMDevice: IsAgingStampNew - Aging stamp is new: {0}", 3, entryToSave);

                            SetPersistedAgingStamp(entryToSave);

                            return true;
                        }
                    }
                    else
                    {
                        // A device maximum below the stored stamp, for example "3-9" against a
                        // stored "4-2", is treated as new and replaces the stored value, so
                        // comparison restarts from the device's current stamps. An empty packet
                        // also reaches this branch whenever the stored high part is above zero.
                        HPDebug.DebugOutput.WriteLine("HPLEDMDevice: IsAgingStampNew - Stored aging stamp value is greater than the highest value on the device.  Resetting stored valueto {0}", 3, entryToSave);
                        SetPersistedAgingStamp(entryToSave);

                        return true;
                    }
                }
                else
                {
                    HPDebug.DebugOutput.WriteLine("HPLEDMDevice: IsAgingStampNew - Aging stamp is new: {0}", 3, entryToSave);

                    SetPersistedAgingStamp(entryToSave);

                    return true;
                }

                // Reached only when the high parts are equal and the low part did not grow; the
                // stored stamp is left as it is.
                return false;
            }

            private string GetPersistedAgingStamp()
            {
                // The stamp is keyed by PortName under "AgingStamp", so every instance with the
                // same PortName reads and writes one shared value.
                return AppUtilities.GetPersistedValue(PortName, "AgingStamp");
            }

            private void SetPersistedAgingStamp(string agingStamp)
            {
                AppUtilities.SetPersistedValue(PortName, "AgingStamp", agingStamp);
            }

            /// <summary>
            /// Deserializes the event-table XML into EventTable and flattens it into one SubPacket
            /// per payload, each carrying its event's aging stamp and mapped type. For example, two
            /// events with three and one payloads give four sub-packets. A table with no Event
            /// element gives an empty list. Any failure, including an event whose Payload array is
            /// null, is logged with the raw XML decoded as UTF-8 and rethrown.
            /// </summary>
            private List<EventingPacket.SubPacket> ProcessLEDMEventTable(byte[] eventtablebuffer)
            {
                HPDebug.DebugOutput.WriteLine("Service: ProcessLEDMEventTable - Entering Method.", 3);

                Type eventTableType = null;
                List<EventingPacket.SubPacket> subPacketList = new List<EventingPacket.SubPacket>();

                try
                {
                    eventTableType = typeof(EventTable);
                }
                catch (Exception exception)
                {
                    HPDebug.DebugOutput.WriteLine("Service: ProcessLEDMEventTable - Exception occurred while obtaining type for EventTable: {0}", 3, exception.Message);
                }

                try
                {
                    XmlSerializer serializer = new XmlSerializer(eventTableType);
                    MemoryStream stream = new MemoryStream(eventtablebuffer);
                    HPDebug.DebugOutput.WriteLine("Service: ProcessLEDMEventTable - Just Before Deserialize.", 3);

                    object eventTableObject = serializer.Deserialize(stream);
                    EventTable eventTable = (EventTable)eventTableObject;

                    if (eventTable.Event != null)
                    {
                        foreach (Event evnt in eventTable.Event)
                        {
                            string agingStamp = evnt.AgingStamp;
                            Com.HP.HPXML.DD.Category category = evnt.EventCategory;
                            // Category.ToString() yields the enum member's name, which
                            // MapEventingType matches as a string.
                            ServiceCommunicator.EventTypes eventType = MapEventingType(category.ToString());

                            Payload[] payloadlist = evnt.Payload;

                            foreach (Payload payload in payloadlist)
                            {
                                string resourceUri = payload.ResourceURI;
                                string resourceType = payload.ResourceType;

                                EventingPacket.SubPacket subpacket = new EventingPacket.SubPacket(eventType, agingStamp, resourceUri, resourceType);

                                subPacketList.Add(subpacket);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Logged at level 1 rather than 3, and with the whole table, so the document
                    // that failed to parse can be inspected.
                    string xml = Encoding.UTF8.GetString(eventtablebuffer);
                    HPDebug.DebugOutput.WriteLine("Service: ProcessLEDMEventTable - exception: {0}, event table: {1}", 1, e.Message, xml);
                    throw e;
                }

                HPDebug.DebugOutput.WriteLine("Service: ProcessLEDMEventTable - Exiting Method.", 3);
                return subPacketList;
            }

            /// <summary>
            /// Translates a category name into the communicator's event type. Names are matched
            /// exactly and case-sensitively, and any unlisted name maps to EventTypes.Error rather
            /// than throwing.
            /// </summary>
            private ServiceCommunicator.EventTypes MapEventingType(string incoming)
            {
                ServiceCommunicator.EventTypes eventTypeToReturn = ServiceCommunicator.EventTypes.Error;

                switch (incoming)
                {
                    case "DeviceAlertTableChanged":
                        eventTypeToReturn = ServiceCommunicator.EventTypes.DeviceAlertTableChanged;
                        break;

                    case "DeviceEmailButtonEvent":
                        eventTypeToReturn = ServiceCommunicator.EventTypes.DeviceEmailButtonEvent;
                        break;

                    // The device's job category name differs from the communicator's member name,
                    // so this mapping cannot be derived from the name alone.
                    case "JobJobEvent":
                        eventTypeToReturn = ServiceCommunicator.EventTypes.DeviceJobEvent;
                        break;

                    case "DevicePowerUpEvent":
                        eventTypeToReturn = ServiceCommunicator.EventTypes.DevicePowerUpEvent;
                        break;

                    case "DeviceScanButtonEvent":
                        eventTypeToReturn = ServiceCommunicator.EventTypes.DeviceScanButtonEvent;
                        break;

                    default:
                        break;
                }

                return eventTypeToReturn;
            }

            //
            // EVENT PROCESSING FUNCTIONS - END
            //

            //
            // EVENT REGISTRATION FUNCTIONS - START
            //
            private bool EventRegister()
            {
                // Creates or reuses the device subscription for the current connection type and
                // starts the matching kick source. The USB poller thread starts only after a
                // successful subscription, while network and WSD devices join the UDP listener
                // whether or not subscribing worked. Any other connection type leaves the result
                // false.
                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: EventRegister - Entering Method", 3);

                bool subscribed = false;

                if (!_discoveryTreeRetrieved)
                    GetDiscoveryTree();

                try
                {
                    string fileName = "CyvoNex";

                    if (_connection == ConnectionType.USB)
                    {
                        subscribed = HandleUsbEventRegistration(fileName);

                        if (subscribed)
                        {
                            BeginUSBThreadListener();
                        }
                    }
                    else if ((_connection == ConnectionType.NETWORK) || (_connection == ConnectionType.WSD))
                    {
                        HPDebug.DebugOutput.WriteLine("HPLEDMDevice: EventRegister - Register Network Device", 3);

                        subscribed = HandleNetworkEventRegistration(fileName);

                        //
                        // Only one device is needed to support UDP broadcasts
                        //
                        IUdpListener udpListener = UdpListener.Instance();
                        // Registered after the subscription attempt and regardless of its result.
                        // UnregisterEventListener removes this registration only after the
                        // subscription itself has been removed.
                        udpListener.RegisterUdpListener(this);
                    }
                }
                catch (Exception e)
                {
                    // Because of this catch, a NotSupportedException or InvalidOperationException
                    // from the subscribe helpers ends as a false result instead of reaching
                    // RegisterEventListener.
                    HPDebug.DebugOutput.WriteLine("HPLEDMDevice: EventRegister - Exception occurred: " + e.Message, 3);
                    HPDebug.DebugOutput.WriteLine("HPLEDMDevice: EventRegister - Stack Trace: " + e.StackTrace, 3);
                }

                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: EventRegister - Exiting Method", 3);

                return subscribed;
            }

            private void BeginUSBThreadListener()
            {
                // Starts the USB kick poller unless a listening thread is already alive, so
                // repeated registrations do not stack pollers. Each start creates a fresh
                // AppDomain and builds an InterruptEventPoller inside it, with PortName as the
                // only constructor argument, case-sensitive type lookup and default binding. It
                // then hooks the poller's event to UsbKickOccurred and runs PollForInterruptEvent
                // on a new thread.
                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: BeginUSBThreadListener - Entering Method", 3);
                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: BeginUSBThreadListener -- Polling on this USB Port: {0}", 3, PortName);

                if ((_ledmUsbListeningThread == null) || (_ledmUsbListeningThread != null && !_ledmUsbListeningThread.IsAlive))
                {
                    //
                    // Setup a sub-appdomain in order to bubble up any
                    // exceptions that occur on the LEDM-USB thread
                    //
                    _usbInterruptDomain = AppDomain.CreateDomain("usbInterruptDomain");
                    // Exceptions left unhandled inside the poller's domain arrive here, and the
                    // handler stops the thread and unloads the domain.
                    _usbInterruptDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUsbInterruptDomain_UnhandledException);

                    //
                    // Create a remoted class instance in the allocated appdomain
                    // for polling of the PJL events via the microusb port
                    //
                    InterruptEventPoller remoteEventPoller = (InterruptEventPoller)_usbInterruptDomain.CreateInstanceAndUnwrap(typeof(InterruptEventPoller).Assembly.FullName,
                        typeof(InterruptEventPoller).FullName,
                        false,
                        0,
                        null,
                        new object[] { PortName },
                        null,
                        null,
                        null);

                    //
                    // attach the kick event
                    //
                    remoteEventPoller.LEDMUSBEventDelEvent += new InterruptEventPoller.LEDMUSBEventDel(UsbKickOccurred);

                    // The thread calls into the poller object returned by CreateInstanceAndUnwrap.
                    // This thread reference is what TearDownLedmUsbListeningThread later checks
                    // and aborts.
                    _ledmUsbListeningThread = new Thread(new ThreadStart(remoteEventPoller.PollForInterruptEvent));

                    _ledmUsbListeningThread.Start();
                }

                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: BeginUSBThreadListener - Exiting Method", 3);
            }

            private void OnUsbInterruptDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
            {
                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: OnUsbInterruptDomain_UnhandledException() called: {0}", 3, ((Exception)e.ExceptionObject).Message);

                //
                // Exception occurred inside of the remote appdomain, shut down
                // the listening thread and cleanup our threads
                //
                this.TearDownLedmUsbListeningThread();
            }

            public void UsbKickOccurred()
            {
                // Handles the poller's kick event: it reads the event table, notifies clients,
                // then records whether kicks can still be received. Only ServiceUnavailable counts
                // as losing the device; any other code, failures included, keeps
                // _canReceiveKickEvents true.
                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: UsbKickOccurred - Entering Method", 3);

                DeviceResponse.ResponseCodeEnum processEvent = ProcessEventTableAndSendKick();

                if (processEvent != DeviceResponse.ResponseCodeEnum.ServiceUnavailable)
                {
                    _canReceiveKickEvents = true;
                }
                else
                {
                    _canReceiveKickEvents = false;
                    // The teardown aborts the listening thread and unloads its domain, so it runs
                    // on a pool thread rather than on the thread that raised this kick, which may
                    // be the very thread being aborted.
                    ThreadPool.QueueUserWorkItem(delegate { TearDownLedmUsbListeningThread(); });
                }

                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: UsbKickOccurred - Exiting Method", 3);
            }

            private void TearDownLedmUsbListeningThread()
            {
                // Stops the USB poller by aborting its thread with the state object 43 and then
                // unloading the child AppDomain. Nothing happens when no thread exists or the
                // thread has already ended, so a second call does no further work and leaves the
                // domain as it is. Exceptions from Abort or Unload are logged and swallowed; if
                // Abort throws, the thread reference is kept and the domain stays loaded.
                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: TearDownLedmUsbListeningThread - Entering Method", 3);

                if (_ledmUsbListeningThread != null && _ledmUsbListeningThread.IsAlive)
                {
                    try
                    {
                        int abortCode = 43;
                        _ledmUsbListeningThread.Abort(abortCode);
                        _ledmUsbListeningThread = null;

                        AppDomain.Unload(_usbInterruptDomain);
                    }
                    catch (Exception ex)
                    {
                        HPDebug.DebugOutput.WriteLine("CRAPPY: " + ex.Message, 3);
                    }
                }

                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: TearDownLedmUsbListeningThread - Exiting Method", 3);
            }

            private bool RemoveEventSubscription()
            {
                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: RemoveEventSubscription - Entering Method", 3);

                bool rc = false;

                if (_ledmSubscriptionURL != null)
                {
                    try
                    {
                        HPDebug.DebugOutput.WriteLine("HPLEDMDevice: RemoveEventSubscription - Active subscription full URL path :: {0}", 3, _ledmSubscriptionURL);
                        Uri uri = new Uri(_ledmSubscriptionURL);

                        string relativeUriToBeUnsubscribed = uri.AbsolutePath;
                        HPDebug.DebugOutput.WriteLine("HPLEDMDevice: RemoveEventSubscription - Active subscription removing :: {0}", 3, relativeUriToBeUnsubscribed);

                        rc = RemoveEventSubscription(relativeUriToBeUnsubscribed);
                        if (rc)
                            _ledmSubscriptionURL = null;
                    }
                    catch (Exception e)
                    {
                        HPDebug.DebugOutput.WriteLine("HPLEDMDevice: RemoveEventSubscription - Exception while parsing URL, {0}: {1}", 3, _ledmSubscriptionURL, e.Message);
                        _ledmSubscriptionURL = null;
                    }
                }
                else
                {
                    HPDebug.DebugOutput.WriteLine("HPLEDMDevice: RemoveEventSubscription - No active subscriptions", 3);

                    rc = true;
                }

                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: RemoveEventSubscription - Exiting Method", 3);
                return rc;
            }

            #region USB

            private bool HandleUsbEventRegistration(string fileName)
            {
                // Reuses a matching PJL subscription on the given USB interface if the device
                // already has one. Otherwise it posts a new subscription without an event list and
                // without persistence. The Location returned by that POST becomes
                // _ledmSubscriptionURL, and its last segment, slash included, becomes
                // _ledmCurrentSubscriptionID. Returns true in either success case and false when
                // the POST gave no Location.
                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: HandleUsbEventRegistration - Entering Method", 3);

                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: HandleUsbEventRegistration - Setup protocol and USB interface", 3);

                bool rc = false;

                Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType protocol = Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType.PJL;
                string usbInterface = "FF#04#01";

                //
                // Check with the device to see if the requested callback is already registered
                //
                if (IsAlreadySubscribedToUsbDevice(protocol, usbInterface))
                {
                    rc = true;
                }
                else
                {
                    string subscriptionId = EventSubscribeUsb(protocol, usbInterface, null, false);

                    HPDebug.DebugOutput.WriteLine("HPLEDMDevice: HandleUsbEventRegistration - After EventSubscribeUsb", 3);

                    if (subscriptionId != null)
                    {
                        // Location is a full URL; removal and reuse checks later keep only its
                        // path.
                        _ledmSubscriptionURL = subscriptionId;

                        int index = subscriptionId.LastIndexOf('/');
                        string id = subscriptionId.Substring(index);
                        _ledmCurrentSubscriptionID = id;

                        HPDebug.DebugOutput.WriteLine("HPLEDMDevice: HandleUsbEventRegistration - Subscription is OK! ID is: " + _ledmCurrentSubscriptionID, 3);

                        rc = true;
                    }
                }

                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: HandleUsbEventRegistration - Exiting Method", 3);

                return rc;
            }
            #endregion
            #region NETWORK

            private bool HandleNetworkEventRegistration(string fileName)
            {
                // Follows the same find-or-create flow as the USB path, over HTTP with the host's
                // IP address and the default callback port, URL and retry duration. All four
                // values must equal an existing subscription's for it to be reused. Changing any
                // default therefore makes the next registration post another subscription rather
                // than reuse the old one.
                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: HandleNetworkEventRegistration - Entering Method", 3);

                bool rc = false;

                string callBackUrl = _defaultLEDMCallBackURI;
                string callBackIpAddr = _ipAddressOfHost;
                string callBackNetworkPortNum = _defaultLEDMCallBackPortNumber;
                Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType protocol = Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType.HTTP;
                string durationTime = _defaultLEDMRetryDuration;

                //
                // Check with the device to see if the requested callback is already registered
                //
                if (IsAlreadySubscribedToNetworkDevice(callBackUrl, callBackIpAddr, callBackNetworkPortNum, protocol, durationTime))
                {
                    rc = true;
                }
                else
                {
                    // With no event list, the device's answer Location becomes the subscription
                    // URL exactly as in the USB path.
                    string subscriptionId = EventSubscribeNetwork(callBackUrl, callBackIpAddr, callBackNetworkPortNum, protocol, null, durationTime, false);

                    if (subscriptionId != null)
                    {
                        _ledmSubscriptionURL = subscriptionId;

                        int index = subscriptionId.LastIndexOf('/');
                        string id = subscriptionId.Substring(index);
                        _ledmCurrentSubscriptionID = id;

                        HPDebug.DebugOutput.WriteLine("HPLEDMDevice: HandleNetworkEventRegistration - Subscription is OK! ID is: " + _ledmCurrentSubscriptionID, 3);

                        rc = true;
                    }
                }

                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: HandleNetworkEventRegistration - Exiting Method", 3);

                return rc;
            }

            #endregion

            private bool IsAlreadySubscribedToUsbDevice(Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType protocol, string usbInterface)
            {
                // Returns false straight away when the device is not connected. With a URL already
                // held, only that one subscription is checked and the list is never scanned, so a
                // held URL that no longer matches leads to a new subscription. Without one, the
                // device's subscription list is scanned and the first match is stored as a URL
                // rebuilt from the list URI and the subscription ID.
                if (IsDeviceConnected)
                {
                    //
                    // Check to see if we've got any active subscription
                    // If so, load that SubscriptionDetails and use it
                    //
                    if (_ledmSubscriptionURL != null)
                    {
                        Uri uri = new Uri(_ledmSubscriptionURL);

                        DeviceRequest request = new DeviceRequest(uri.AbsolutePath, null, null);
                        DeviceResponse response = GetRequest(request);

                        if (response.ResponseCode == DeviceResponse.ResponseCodeEnum.Success)
                        {
                            if (response.ResponseBuffer != null)
                            {
                                hpLedmEventSubscribe eventSubscriptionXml = new hpLedmEventSubscribe(response.ResponseBuffer, _discoveryTree);

                                //
                                // Pull some data from the retrieved SubscriptionDetails object
                                //
                                if ((eventSubscriptionXml.ProtocolType == protocol) && eventSubscriptionXml.UsbInterface.Equals(usbInterface))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    else
                    {
                        DeviceRequest request = new DeviceRequest(_discoveryTree.GetTreeUri("hpLedmSubscriptionList"), null, null);
                        DeviceResponse response = GetRequest(request);

                        if (response.ResponseCode == DeviceResponse.ResponseCodeEnum.Success)
                        {
                            if (response.ResponseBuffer != null)
                            {
                                hpLedmSubscriptionList eventSubscriptionList = new hpLedmSubscriptionList(response.ResponseBuffer, _discoveryTree);

                                if (eventSubscriptionList.SubscriptionList != null)
                                {
                                    foreach (EventSubscription eventSubscription in eventSubscriptionList.SubscriptionList)
                                    {
                                        SubscriptionDetails details = eventSubscriptionList.GetSubscription(eventSubscription.SubscriptionId);

                                        if (details != null)
                                        {
                                            Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType existingProtocol = details.ProtocolType;
                                            string existingUsbInterface = details.UsbInterface;

                                            //
                                            // Pull some data from the retrieved SubscriptionDetails object
                                            //
                                            if ((existingProtocol == protocol) && existingUsbInterface.Equals(usbInterface))
                                            {
                                                // The fixed host part of this URL is never used,
                                                // since every use here other than logging reads
                                                // Uri.AbsolutePath. For a list URI "/Sub" and ID
                                                // "7", the path is "/Sub/7", which is the same path
                                                // RemoveEventSubscription later deletes.
                                                _ledmSubscriptionURL = "http://FF0401" + _discoveryTree.GetTreeUri("hpLedmSubscriptionList") + "/" + eventSubscription.SubscriptionId;

                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return false;
            }

            private bool IsAlreadySubscribedToNetworkDevice(string callBackUrl, string callBackIpAddr, string callBackNetworkPortNum, Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType protocol, string durationTime)
            {
                // Runs the same two-way check as the USB version, matching protocol, callback IP
                // address, relative URL, port and retry duration by string equality. The list scan
                // uses a fixed path rather than the discovery tree. The rebuilt URL uses the
                // tree's list URI, with the callback address and port as its host part.
                if (IsDeviceConnected)
                {
                    //
                    // Check to see if we've got any active subscription
                    // If so, load that SubscriptionDetails and use it
                    //
                    if (_ledmSubscriptionURL != null)
                    {
                        Uri uri = new Uri(_ledmSubscriptionURL);
                        DeviceRequest request = new DeviceRequest(uri.AbsolutePath, null, null);
                        DeviceResponse response = GetRequest(request);

                        if (response.ResponseCode == DeviceResponse.ResponseCodeEnum.Success)
                        {
                            if (response.ResponseBuffer != null)
                            {
                                hpLedmEventSubscribe eventSubscriptionXml = new hpLedmEventSubscribe(response.ResponseBuffer, _discoveryTree);

                                //
                                // Pull some data from the retrieved SubscriptionDetails object
                                //
                                if ((eventSubscriptionXml.ProtocolType == protocol) && eventSubscriptionXml.IpAddress != null && eventSubscriptionXml.IpAddress.Equals(callBackIpAddr) && eventSubscriptionXml.ClientRelativeUrl.Equals(callBackUrl) && eventSubscriptionXml.ClientPort.Equals(callBackNetworkPortNum) && eventSubscriptionXml.RetryDuration.Equals(durationTime))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    else
                    {
                        DeviceRequest request = new DeviceRequest("/EventMgmt/SubscriptionList.xml", null, null);
                        DeviceResponse response = GetRequest(request);

                        if (response.ResponseCode == DeviceResponse.ResponseCodeEnum.Success)
                        {
                            if (response.ResponseBuffer != null)
                            {
                                hpLedmSubscriptionList eventSubscriptionList = new hpLedmSubscriptionList(response.ResponseBuffer, _discoveryTree);

                                if (eventSubscriptionList.SubscriptionList != null)
                                {
                                    foreach (EventSubscription eventSubscription in eventSubscriptionList.SubscriptionList)
                                    {
                                        SubscriptionDetails details = eventSubscriptionList.GetSubscription(eventSubscription.SubscriptionId);

                                        if (details != null)
                                        {
                                            Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType existingProtocol = details.ProtocolType;

                                            string port = details.CallbackPort;
                                            string url = details.CallbackUrl;
                                            string hostname = details.CallbackHostname;
                                            string ipAddress = details.CallbackIpAddress;
                                            string retryTime = details.RetryDuration;

                                            //
                                            // Pull some data from the retrieved SubscriptionDetails object
                                            //
                                            if ((existingProtocol == protocol) && (ipAddress != null && ipAddress.Equals(callBackIpAddr)) && url.Equals(callBackUrl) && port.Equals(callBackNetworkPortNum) && retryTime.Equals(durationTime))
                                            {
                                                _ledmSubscriptionURL = "http://" + ipAddress + ":" + port + _discoveryTree.GetTreeUri("hpLedmSubscriptionList") + "/" + eventSubscription.SubscriptionId;

                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return false;
            }

            #region Public Methods

            public override bool RegisterEventListener()
            {
                // Always runs a full registration, even when _isRegisteredForEvents is already
                // true. On repeat calls a matching device subscription is reused and a live USB
                // thread is left alone. The flag mirrors the latest result, so a failed
                // re-registration marks the device unregistered even if an earlier subscription
                // still exists.
                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: RegisterEventListener - Entering Method", 3);

                bool rc = false;

                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: RegisterEventListener - Printer is not currently registered", 3);
                rc = EventRegister();

                if (rc)
                {
                    _isRegisteredForEvents = true;
                }
                else
                {
                    _isRegisteredForEvents = false;
                }

                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: RegisterEventListener - Exiting Method", 3);
                return rc;
            }

            public override bool UnregisterEventListener()
            {
                // Returns true at once when not registered. Otherwise it removes the device
                // subscription first, and only when that succeeds clears the flag and stops the
                // kick source: the USB thread, or this device's UDP listener registration. After a
                // failed removal the flag stays true and the listener keeps running, so a later
                // call retries the whole sequence.
                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: UnregisterEventListener - Entering Method", 3);

                bool rc = false;

                if (_isRegisteredForEvents)
                {
                    rc = this.RemoveEventSubscription();

                    if (rc)
                    {
                        _isRegisteredForEvents = false;
                    }

                    if (!_isRegisteredForEvents)
                    {
                        if (_connection == ConnectionType.USB)
                        {
                            HPDebug.DebugOutput.WriteLine("HPLEDMDevice: UnregisterEventListener - Unregister USB Device", 3);
                            TearDownLedmUsbListeningThread();
                        }
                        else if ((_connection == ConnectionType.NETWORK) || (_connection == ConnectionType.WSD))
                        {
                            HPDebug.DebugOutput.WriteLine("HPLEDMDevice: UnregisterEventListener - Unregister Network Device", 3);

                            IUdpListener udpListener = UdpListener.Instance();
                            udpListener.UnregisterUdpListener(this);
                        }
                    }
                }
                else
                {
                    rc = true;
                }

                HPDebug.DebugOutput.WriteLine("HPLEDMDevice: UnregisterEventListener - Exiting Method", 3);

                return rc;
            }

            #endregion
            #region pLevel methods

            private hpLedmEventCapabilities EventCapabilities
            {
                get
                {
                    // Fetches the capabilities document from a fixed path on every access, with no
                    // caching. It returns null when the reply is ServiceUnavailable or has no
                    // body. The discovery tree is fetched first because the parsed object is given
                    // _discoveryTree.
                    if (!_discoveryTreeRetrieved)
                        GetDiscoveryTree();

                    DeviceRequest request = new DeviceRequest("/EventMgmt/EventCapabilities.xml", null, null);
                    DeviceResponse response = GetRequest(request);

                    if (response != null && response.ResponseCode != DeviceResponse.ResponseCodeEnum.ServiceUnavailable && response.ResponseBuffer != null && response.ResponseBuffer.Length > 0)
                    {
                        return new hpLedmEventCapabilities(response.ResponseBuffer, _discoveryTree);
                    }

                    return null;
                }
            }

            public bool IsEventSubscribeListSupported
            {
                get
                {
                    // Each read makes a fresh device request through EventCapabilities.
                    hpLedmEventCapabilities eventCapabilities = this.EventCapabilities;
                    return eventCapabilities.IsEventSubscribeListSupported;
                }
            }

            public string EventSubscribeUsb(Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType protocol, string usbInterface, EventList eventList, bool persist)
            {
                // Posts a new subscription for a USB-attached device to the subscription list URI
                // and returns the Location the device answers with, or null. Only PJL and JSPJL
                // are accepted. With an event list, every category must appear in the device's
                // supported list, or NotSupportedException is thrown before anything is posted. A
                // device without a supported list raises InvalidOperationException instead.
                if ((protocol != Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType.JSPJL) && (protocol != Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType.PJL))
                {
                    throw new NotSupportedException(string.Format("ProtocolType requested is {0}, but you are subscribing using the USB method", protocol.ToString()));
                }

                string subscriptionURL;

                hpLedmEventCapabilities eventCapabilities = this.EventCapabilities;

                if (eventList == null)
                {
                    subscriptionURL = this.EventSubscribe(_discoveryTree.GetTreeUri("hpLedmSubscriptionList"), null, null, null, usbInterface, protocol, eventList, null, persist, SetType.New);
                }
                else
                {
                    //
                    // Check to see if the event is supported
                    //
                    if (eventCapabilities.SupportedEventList != null)
                    {
                        Com.HP.HPXML.DD.Category[] categoryList = eventList.EventCategory;

                        foreach (Com.HP.HPXML.DD.Category category in categoryList)
                        {
                            // Each check fetches the capabilities again, so a list of three
                            // categories costs four capability requests in total, counting the one
                            // above.
                            if (IsEventSupportedByDevice(category) == false)
                            {
                                throw new NotSupportedException(string.Format("LedmXmlObjectManager.EventSubscribe(): Event {0} is not supported by the device", category.ToString()));
                            }
                        }
                    }
                    else
                    {
                        throw new InvalidOperationException("EventList is not supported by the device, please call IsEventSubscribeListSupported and determine if the EventList first");
                    }

                    subscriptionURL = this.EventSubscribe(_discoveryTree.GetTreeUri("hpLedmSubscriptionList"), null, null, null, usbInterface, protocol, eventList, null, persist, SetType.New);
                }

                return subscriptionURL;
            }

            public string EventSubscribeNetwork(string callbackUrl, string callbackIpAddress, string callbackPort, Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType protocol, EventList eventList, string retry, bool persist)
            {
                // Network counterpart of EventSubscribeUsb, with the same event-list checks. Only
                // HTTP and MULTICAST_HTTP are refused on a USB connection; other protocols pass
                // this check unchanged. The callback URL, address, port and retry are sent, and
                // the USB interface is left null.
                if ((protocol == Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType.HTTP) || (protocol == Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType.MULTICAST_HTTP))
                {
                    if (_connection == ConnectionType.USB)
                    {
                        throw new NotSupportedException(string.Format("ProtocolType requested is {0}, but the device is directly connected via USB", protocol.ToString()));
                    }
                }

                string subscriptionURL;

                hpLedmEventCapabilities eventCapabilities = this.EventCapabilities;

                if (eventList == null)
                {
                    subscriptionURL = this.EventSubscribe(_discoveryTree.GetTreeUri("hpLedmSubscriptionList"), callbackUrl, callbackIpAddress, callbackPort, null, protocol, eventList, retry, persist, SetType.New);
                }
                else
                {
                    //
                    // Check to see if the event is supported
                    //
                    if (eventCapabilities.SupportedEventList != null)
                    {
                        Com.HP.HPXML.DD.Category[] categoryList = eventList.EventCategory;

                        foreach (Com.HP.HPXML.DD.Category category in categoryList)
                        {
                            if (IsEventSupportedByDevice(category) == false)
                            {
                                throw new NotSupportedException(string.Format("LedmXmlObjectManager.EventSubscribe(): Event {0} is not supported by the device", category.ToString()));
                            }
                        }
                    }
                    else
                    {
                        throw new InvalidOperationException("EventList is not supported by the device, please call IsEventSubscribeListSupported and determine if the EventList first");
                    }

                    subscriptionURL = this.EventSubscribe(_discoveryTree.GetTreeUri("hpLedmSubscriptionList"), callbackUrl, callbackIpAddress, callbackPort, null, protocol, eventList, retry, persist, SetType.New);
                }

                return subscriptionURL;
            }

            private bool IsEventSupportedByDevice(Com.HP.HPXML.DD.Category requestedEvent)
            {
                // Searches the supported categories from a fresh capabilities fetch one by one;
                // returns false when the device lists none.
                hpLedmEventCapabilities eventCapabilities = this.EventCapabilities;
                Com.HP.HPXML.DD.Category[] categoryList = eventCapabilities.SupportedEventList;

                if (categoryList != null)
                {
                    foreach (Com.HP.HPXML.DD.Category category in categoryList)
                    {
                        if (category == requestedEvent)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }

            private void UpdateEventSubscriptionUsb(string subscriptionUrl, string usbInterface, Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType protocol, EventList eventList, string retry, bool persist)
            {
                // Sends a PUT with new settings to an existing subscription URL and discards the
                // result. For SetType.Change, EventSubscribe never assigns ProtocolType, so the
                // protocol argument has no effect here.
                this.EventSubscribe(subscriptionUrl, null, null, null, usbInterface, protocol, eventList, retry, persist, SetType.Change);
            }

            private void UpdateEventSubscriptionNetwork(string subscriptionUrl, string callbackUrl, string callbackIpAddress, string callbackPort, Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType protocol, EventList eventList, string retry, bool persist)
            {
                // Network form of the update; likewise the protocol argument is not applied and
                // the PUT's Location is dropped.
                this.EventSubscribe(subscriptionUrl, callbackUrl, callbackIpAddress, callbackPort, null, protocol, eventList, retry, persist, SetType.Change);
            }

            private bool RemoveEventSubscription(string subscriptionUrl)
            {
                // Sends DELETE to a relative subscription path. A disconnected device, a Success
                // reply and a ServiceUnavailable reply all count as removed, so the caller clears
                // its URL. Only other codes or a null response return false.
                bool rc = false;

                if (IsDeviceConnected)
                {
                    DeviceRequest request = new DeviceRequest(subscriptionUrl, null, null);
                    DeviceResponse response = DeleteRequest(request);

                    if (response != null && (response.ResponseCode == DeviceResponse.ResponseCodeEnum.Success || response.ResponseCode == DeviceResponse.ResponseCodeEnum.ServiceUnavailable))
                        rc = true;
                }
                else
                    rc = true;

                return rc;
            }

            private string EventSubscribe(string subscriptionUrl, string callbackUrl, string callbackIpAddress, string callbackPort, string usbInterface, Com.HP.HPXML.DD.LEDMObjects.Eventing.ProtocolType protocol, EventList eventList, string retry, bool persist, SetType setType)
            {
                // Builds the subscription XML and sends it: a POST to the list URI for New, or a
                // PUT to the subscription's own URL for Change. Callers pass null for fields that
                // do not apply to their transport, and Events is set only when an event list is
                // given. The result is the response's Location, which callers store as the
                // subscription URL; Remove sends nothing and yields null.
                hpLedmEventSubscribe ledmEventSubscribe = new hpLedmEventSubscribe(_discoveryTree);

                // For a Change the protocol is marked unsupported and never assigned, so only New
                // requests carry ProtocolType.
                if (setType == SetType.Change)
                ledmEventSubscribe.ProtocolTypeSupported = false;
                else
                {
                ledmEventSubscribe.ProtocolTypeSupported = true;
                ledmEventSubscribe.ProtocolType = protocol;
                }

                ledmEventSubscribe.UsbInterface = usbInterface;
                ledmEventSubscribe.IpAddress = callbackIpAddress;
                ledmEventSubscribe.ClientRelativeUrl = callbackUrl;
                ledmEventSubscribe.ClientPort = callbackPort;
                ledmEventSubscribe.RetryDuration = retry;
                ledmEventSubscribe.PersistSubscription = persist;

                if (eventList != null)
                {
                    ledmEventSubscribe.Events = eventList.EventCategory;
                }

                DeviceResponse response = null;

                if (setType == SetType.Change)
                {
                    DeviceRequest request = new DeviceRequest(subscriptionUrl, ledmEventSubscribe.ExtractXmlData(), null);
                    response = PutRequest(request);
                }
                else if (setType == SetType.New)
                {
                    DeviceRequest request = new DeviceRequest(subscriptionUrl, ledmEventSubscribe.ExtractXmlData(), null);
                    response = PostRequest(request);
                }

                if (response != null)
                    return response.Location;
                else
                    return null;
            }

            /// <summary>
            /// Selects the request EventSubscribe sends. Remove has no request there; removal goes
            /// through RemoveEventSubscription with DELETE.
            /// </summary>
            private enum SetType
            {
                New,
                Change,
                Remove
            };

            #endregion
        }
}
