using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Soap;
using System.Xml;

using Com.HP.App.HPTools;
using Com.HP.App.HPTools.HPDebug;
using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.DD;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;
using Com.HP.App.HPToolkit;
using Com.HP.App.HPToolkit.HPDevice;
using HPServiceCommunicator;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class LedmXmlObjectManager: XmlObjectManager, ILedmXmlObjectManager
    {
        /// <summary>
        /// Cache shared by every lookup in this class. It is valid only while
        /// _discoveryTreeRetrieved is true.
        /// </summary>
        private hpLedmDiscoveryTree _discoveryTree = null;
        private bool _discoveryTreeRetrieved = false;

        /// <summary>
        /// Default constructor for LedmXmlObjectManager.
        /// </summary>
        /// <seealso cref="LedmXmlObjectManager(Device device, string devGuid, ICyvoNex hsc, bool deviceConnected)"/> for constructor used by network devices, which need port and connectionInfo.
        /// <seealso cref="LedmXmlObjectManager()"/> for another default constructor, which also needs to know the fileLocaiton and connectionType.
        /// <seealso cref="LedmXmlObjectManager(string fileLocation, string connectionInfo, string port)"/> for constructor for backward compatibility.
        /// <seealso cref="LedmXmlObjectManager(ConnectionType connType, string connectionInfo, string port)"/> for constructor for backward compatibility.
        public LedmXmlObjectManager() : base()
        {
            _discoveryTreeRetrieved = false;
        }

        /// <summary>
        /// Default constructor for LedmXmlObjectManager.
        /// </summary>
        /// <param name="fileLocation">Folder location of the test files.</param>
        /// <param name="connectionInfo">Printer IP address.</param>
        /// <param name="port">Printer port.</param>
        /// <seealso cref="LedmXmlObjectManager(Device device, string devGuid, ICyvoNex hsc, bool deviceConnected)"/> for constructor used by network devices, which need port and connectionInfo.
        /// <seealso cref="LedmXmlObjectManager()"/> for another default constructor, which also needs to know the fileLocaiton and connectionType.
        /// <seealso cref="LedmXmlObjectManager(ConnectionType connectionType, string connectionInfo, string port)"/> for further backward compatibility.
        [Obsolete("Constructor has been deprecated, please use LedmXmlObjectManger(Device device, string devGuid, ICyvoNex hsc, bool deviceConnected) instead.")]
        public LedmXmlObjectManager(string fileLocation, string connectionInfo, string port)
            : base(fileLocation, connectionInfo, port)
        {
            _discoveryTreeRetrieved = false;
        }

        /// <summary>
        /// Default constructor for LedmXmlObjectManager.
        /// </summary>
        /// <param name="connType">Connection type (ie - ConnectionType.NETWORK or ConnectionType.USB) </param>
        /// <param name="connectionInfo">Printer IP address.</param>
        /// <param name="port">Printer port.</param>
        /// <seealso cref="LedmXmlObjectManager(Device device, string devGuid, ICyvoNex hsc, bool deviceConnected)"/> for constructor used by network devices, which need port and connectionInfo.
        /// <seealso cref="LedmXmlObjectManager()"/> for another default constructor, which also needs to know the fileLocaiton and connectionType.
        /// <seealso cref="LedmXmlObjectManager(string fileLocation, string connectionInfo, string port)"/> for further backward compatibility.
        [Obsolete("Constructor has been deprecated, please use LedmXmlObjectManger(Device device, string devGuid, ICyvoNex hsc, bool deviceConnected) instead.")]
        public LedmXmlObjectManager(ConnectionType connType, string connectionInfo, string port)
            : base(connType, connectionInfo, port)
        {
            _discoveryTreeRetrieved = false;
        }

        /// <summary>
        /// Constructor for LedmXmlObjectManager.
        /// </summary>
        /// <param name="device">Device used to communicate with.  Pass '(Device) null' for versions of printer firmware where HttpGet(s)/HttpPut(s) are devGuid specific.</param>
        /// <param name="devGuid">The device GUID.</param>
        /// <param name="hsc">Default CyvoNex passed in for connection to devices.</param>
        /// <param name="deviceConnected">Overrides default HPServiceCommunicator connection needs.</param>
        public LedmXmlObjectManager(ClientDevice device, string devGuid, ICyvoNex hsc, bool deviceConnected) : base(device, devGuid, hsc, deviceConnected, "/DevMgmt/DiscoveryTree.xml")
        {
            _discoveryTreeRetrieved = false;
        }

        #region DiscoveryTree and How to Get LEDM Trees

        /// <summary>
        /// Fetches the tree once per instance. A failed fetch (null data) leaves the flag false, so
        /// the next caller tries again.
        /// </summary>
        private void GetDiscoveryTree()
        {
            // Only retrieve the DiscoveryTree once.
            if (_discoveryTreeRetrieved)
            {
                return;
            }

            // A timeout of -1 is passed, the same default every short overload in this class uses.
            byte[] treeData = this.GetTreeData("/DevMgmt/DiscoveryTree.xml", -1);
            if (treeData != null)
            {
                this._discoveryTree = new hpLedmDiscoveryTree(treeData);
                // The flag is set only after the tree has been built, so a constructor exception
                // leaves the manager unretrieved and the call can be repeated.
                this._discoveryTreeRetrieved = true;
            }
         }

        /// <summary>
        /// Unlike the private overload, this one always fetches the tree again, even when a copy is
        /// cached. The cached copy is replaced on success. On a failed fetch the out value is set
        /// to null, but the earlier cache and its flag are kept.
        /// </summary>
        public void GetDiscoveryTree(ref hpLedmDiscoveryTree discoveryTree)
        {
            if (_discoveryTreeRetrieved)
            {
                discoveryTree = _discoveryTree;
            }

            byte[] treeData = this.GetTreeData("/DevMgmt/DiscoveryTree.xml", -1);

            if (treeData != null)
            {
                this._discoveryTree = new hpLedmDiscoveryTree(treeData);
                this._discoveryTreeRetrieved = true;
                discoveryTree = _discoveryTree;
            }
            else
            {
                discoveryTree = null;
            }
        }

        /// <summary>
        /// Fetches the discovery tree on first access, so reading this property can cause a device
        /// request.
        /// </summary>
        public ArrayList DiscoveredTreeTypeNames
        {
            get
            {
                if (!_discoveryTreeRetrieved)
                {
                    this.GetDiscoveryTree();
                }

                return _discoveryTree.TreeTypeNames;
            }
        }

        /// <summary>
        /// Find the appropriate tree URI based on the tree name.
        /// </summary>
        /// <param name="typeName">Name of the tree, eg, MediaPathSubsystem.</param>
        /// <returns>Tree URI string.</returns>
        private string GetTreeUri(string typeName)
        {
            if (!_discoveryTreeRetrieved)
            {
                this.GetDiscoveryTree();
            }

            return _discoveryTree.GetTreeUri(typeName);
        }

        /// <summary>
        /// Find the appropriate interface manifest URI based on the tree name.
        /// </summary>
        /// <param name="typeName">Name of the tree, eg, MediaPathSubsystem.</param>
        /// <returns>Interface manifest URI string.</returns>
        private string GetInterfaceUri(string typeName)
        {
            if (!_discoveryTreeRetrieved)
            {
                this.GetDiscoveryTree();
            }

            return _discoveryTree.GetInterfaceManifestUri(typeName);
        }
       
        #endregion

        #region General Eventing

        /// <summary>
        /// Eventing helper function to prepare the event capabilities tree in a complete form to perform an eventing subscribe operation.
        /// </summary>
        hpLedmEventCapabilities EventCapabilities
        {
            get
            {
                // Fetched from the device on every access. Nothing is cached.
                return (hpLedmEventCapabilities)GetTreeObject(typeof(hpLedmEventCapabilities));
            }
        }

        /// <summary>
        /// Indicates that device supports custom event lists.
        /// </summary>
        public bool IsEventSubscribeListSupported
        {
            get
            {
                hpLedmEventCapabilities tree = this.EventCapabilities;

                return tree.IsEventSubscribeListSupported;
            }
        }

        /// <summary>
        /// Eventing for USB- Subscribe with a custom list of events to the printer over USB.
        /// </summary>
        /// <param name="protocol">Protocol of the subscription.</param>
        /// <param name="usbInterface">Usb interface this api is eventing to.</param>
        /// <param name="eventList">Events to be received by the subscription, or null to subscribe to all events.</param>
        /// <param name="persist">Specifies whether the subscription is to be persisted through power cycles.</param>
        /// <returns>Url to the new subscription.</returns>
        public string EventSubscribeUsb(ProtocolType protocol, string usbInterface, EventList eventList, bool persist)
        {
            // USB subscriptions accept only the POST and POSTPUSH protocols. Anything else throws
            // before any request is made.
            if (protocol != ProtocolType.POST && protocol != ProtocolType.POSTPUSH)
            {
                throw new NotSupportedException(String.Format("ProtocolType requested is {0}, but you are subscribing using the USB method", protocol.ToString()));
            }

            string subscriptionUrl;

            // Fetched before the branch. A device that has no capabilities tree therefore fails
            // here, even when subscribing to all events.
            hpLedmEventCapabilities eventCapabilitesTree = this.EventCapabilities;

            if (eventList == null)
            {
                // Subscribe to all events.
                subscriptionUrl = this.EventSubscribe("/EventMgmt/SubscriptionList.xml", null, null, null, usbInterface, protocol, eventList, null, persist, XmlObjectManager.SetType.ADD);
            }
            else
            {
                // A custom list needs the device to publish SupportedEventList. Each category is
                // checked before anything is sent, so one unsupported event rejects the whole
                // request.
                if (eventCapabilitesTree.SupportedEventList != null)
                {
                    foreach (Category cat in eventList.EventCategory)
                    {
                        if (!this.IsEventSupportedByDevice(cat))
                        {
                            throw new NotSupportedException(String.Format("LedmXmlObjectManager.EventSubscribe(): Event {0} is not supported by the device", cat.ToString()));
                        }
                    }
                }
                else
                {
                    throw new InvalidOperationException("EventList is not supported by the device, please call IsEventSubscribeListSupported and determine if the EventList first");
                }

                subscriptionUrl = this.EventSubscribe("/EventMgmt/SubscriptionList.xml", null, null, null, usbInterface, protocol, eventList, null, persist, XmlObjectManager.SetType.ADD);

            }

            return subscriptionUrl;
        }
        
        /// <summary>
        /// Eventing for network - Subscribe with a custom list of events to the printer over the network.
        /// </summary>
        /// <param name="callbackUrl">Callback URL.  Only provide a path if the full callback url is  http://$(CLIENT_IP_ADDRESS):$(CLIENT_PORT)/$(CALLBACK_URL).</param>
        /// <param name="callbackIpAddress">Callback IP address - default to preconfigured IP address.</param>
        /// <param name="callbackPort">Callback Port - default = 4311.</param>
        /// <param name="protocol">Protocol of the subscription.</param>
        /// <param name="eventList">Events to be received by the subscription, or null to subscribe to all events.</param>
        /// <param name="retry">Time that the LEDM subscription will attempt to deliver events after a failure before removing subscription.</param>
        /// <param name="persist">Specifies whether the subscription is to be persisted through power cycles.</param>
        /// <returns>Url to the new subscription.</returns>
        public string EventSubscribeNetwork(string callbackUrl, string callbackIpAddress, string callbackPort, ProtocolType protocol, EventList eventList, string retry, bool persist)
        {
            // UDP and TCP callbacks are refused only for USB connections. All other protocols pass
            // through unchecked.
            if (protocol == ProtocolType.UDP || protocol == ProtocolType.TCP)
            {
                if (base._connType == ConnectionType.USB)
                {
                    throw new NotSupportedException(String.Format("ProtocolType requested is {0}, but the device is directly connected via USB", protocol.ToString()));
                }
            }

            string subscriptionUrl;

            hpLedmEventCapabilities eventCapabilitesTree = this.EventCapabilities;
            
            if (eventList == null)
            {
                // Subscribe to all events.
                subscriptionUrl = this.EventSubscribe("/EventMgmt/SubscriptionList.xml", callbackUrl, callbackIpAddress, callbackPort, null, protocol, eventList, retry, persist, XmlObjectManager.SetType.ADD);
            }
            else
            {
                if (eventCapabilitesTree.SupportedEventList != null)
                {
                    foreach (Category cat in eventList.EventCategory)
                    {
                        if (!this.IsEventSupportedByDevice(cat))
                        {
                            throw new NotSupportedException(String.Format("LedmXmlObjectManager.EventSubscribe(): Event {0} is not supported by the device", cat.ToString()));
                        }
                    }
                }
                else
                {
                    throw new InvalidOperationException("EventList is not supported by the device, please call IsEventSubscribeListSupported and determine if the EventList first");
                }

                subscriptionUrl = this.EventSubscribe("/EventMgmt/SubscriptionList.xml", callbackUrl, callbackIpAddress, callbackPort, null, protocol, eventList, retry, persist, XmlObjectManager.SetType.ADD);                
            }

            return subscriptionUrl;
        }

        /// <summary>
        /// Helper function to see if the device supports that specific Event
        /// </summary>
        /// <param name="requestedEvent"></param>
        /// <returns></returns>
        bool IsEventSupportedByDevice(Category requestedEvent)
        {
            // Every call fetches the capabilities tree from the device again. The loops in the
            // subscribe methods therefore make one request per event category.
            hpLedmEventCapabilities tree = this.EventCapabilities;
            Category[] supportedEvents = tree.SupportedEventList;

            // supportedEvents shouldn't be null because IsEventSupportedByDevice is called
            // after SupportedEventList is checked for null.  But, this is safe programming.
            if (supportedEvents != null)
            {
                foreach (Category supportedEvent in supportedEvents)
                {
                    // Categories are compared with ==, so the match depends on how Category
                    // defines equality.
                    if (supportedEvent == requestedEvent)
                    {
                        return true;
                    }
                }
            }   

            return false;
        }

        /// <summary>
        /// Eventing for USB- Update's a subscription to maintain UI eventing over the USB interface.
        /// </summary>
        /// <param name="subscriptionUrl">Location of subscription.</param>
        /// <param name="usbInterface">Location of the usb interface.</param>
        /// <param name="protocol">Protocol of the subscription.</param>
        /// <param name="eventList">Events to be received by the subscription, or null to subscribe to all events.</param>
        /// <param name="retry">Time that the LEDM subscription will attempt to deliver events after a failure before removing subscription.</param>
        /// <param name="persist">Specifies whether the subscription is to be persisted through power cycles.</param>
        public void UpdateEventSubscriptionUsb(string subscriptionUrl, string usbInterface, ProtocolType protocol, EventList eventList, string retry, bool persist)
        {
            this.EventSubscribe(subscriptionUrl, null, null, null, usbInterface, protocol, eventList, retry, persist, XmlObjectManager.SetType.POST);
        }

        /// <summary>
        /// Eventing for network - Update a subscription to maintain UI eventing over the network.
        /// </summary>
        /// <param name="subscriptionUrl">Location of subscription.</param>
        /// <param name="callbackUrl">Callback URL.  Only provide a path if the full callback url is  http://$(CLIENT_IP_ADDRESS):$(CLIENT_PORT)/$(CALLBACK_URL).</param>
        /// <param name="callbackIpAddress">Callback IP address - default to preconfigured IP address.</param>
        /// <param name="callbackPort">Callback Port - default = 4311.</param>
        /// <param name="protocol">Protocol of the subscription.</param>
        /// <param name="eventList">Events to be received by the subscription, or null to subscribe to all events.</param>
        /// <param name="retry">Time that the LEDM subscription will attempt to deliver events after a failure before removing subscription.</param>
        /// <param name="persist">Specifies whether the subscription is to be persisted through power cycles.</param>
        [Obsolete("LedmXmlObjectManager.UpdateEventSubscriptionNetwork() has been deprecated, please use LedmXmlObjectManager.EventSubscribe() with the SetType.POST parameter instead.")]
        public void UpdateEventSubscriptionNetwork(string subscriptionUrl, string callbackUrl, string callbackIpAddress, string callbackPort, ProtocolType protocol, EventList eventList, string retry, bool persist)
        {
            this.EventSubscribe(subscriptionUrl, callbackUrl, callbackIpAddress, callbackPort, null, protocol, eventList, retry, persist, XmlObjectManager.SetType.POST);
        }

        /// <summary>
        /// Eventing for either - Remove the subscription from the subscription manifest and terminate eventing for the subscription.
        /// </summary>
        /// <param name="subscriptionUrl">Location of subscription.</param>
        public void RemoveEventSubscription(string subscriptionUrl)
        {
            // DELETE with a null body. The URL is the one returned when the subscription was
            // created.
            this.SetLedmObject(subscriptionUrl, (XmlDataModel)null, XmlObjectManager.SetType.DELETE);
        }

        /// <summary>
        /// Eventing for either - Subscribe with a custom list of events to the printer over the network.
        /// </summary>
        /// <param name="subscriptionUrl">The url to acquire a new or update an existing subscription.</param>
        /// <param name="callbackUrl">Callback URL.  Only provide a path if the full callback url is  http://$(CLIENT_IP_ADDRESS):$(CLIENT_PORT)/$(CALLBACK_URL).</param>
        /// <param name="callbackIpAddress">Callback IP address - default to preconfigured IP address.</param>
        /// <param name="callbackPort">Callback Port - default = 4311.</param>
        /// <param name="usbInterface">Usb interface this api is eventing to.</param>
        /// <param name="protocol">Protocol of the subscription.</param>
        /// <param name="eventList">Events to be received by the subscription, or null to subscribe to all events.</param>
        /// <param name="retry">Time that the LEDM subscription will attempt to deliver events after a failure before removing subscription.</param>
        /// <param name="persist">Specifies whether the subscription is to be persisted through power cycles.</param>
        /// <param name="setType">SetType.POST to update a subscription, SetType.ADD to add a new subscription.</param>
        private string EventSubscribe(string subscriptionUrl, string callbackUrl, string callbackIpAddress, string callbackPort, string usbInterface, ProtocolType protocol, EventList eventList, string retry, bool persist, XmlObjectManager.SetType setType)
        {
            // Make sure discoveryTree is obtained.

            if (!_discoveryTreeRetrieved)
            {
                GetDiscoveryTree();
            }

            // The subscription object is built against the discovery tree, which must have been
            // fetched above for its dynamic parts.
            hpLedmEventSubscribe ledmObj = new hpLedmEventSubscribe(_discoveryTree);

            // An update (POST) must leave out the protocol field, so the protocol argument is
            // ignored on that path. ADD and every other set type send it.
            if (setType == XmlObjectManager.SetType.POST)
            {
                // This is an update so we can't send the protocol field.
                ledmObj.ProtocolTypeSupported = false;
            }
            else
            {
                ledmObj.ProtocolTypeSupported = true;
                ledmObj.ProtocolType = protocol;
            }

            ledmObj.UsbInterface = usbInterface;
            ledmObj.IpAddress = callbackIpAddress;
            ledmObj.ClientRelativeUrl = callbackUrl;
            ledmObj.ClientPort = callbackPort;
            ledmObj.RetryDuration = retry;
            ledmObj.PersistSubscription = persist;

            // A null list leaves Events unset, which the public methods describe as subscribing to
            // all events.
            if (eventList != null)
            {
                ledmObj.Events = eventList.EventCategory;
            }

            SetLedmObject(subscriptionUrl, (XmlDataModel)ledmObj, setType);

            // The new subscription's URL is read from the Location header of the response that was
            // just sent. This only holds until the next request replaces that header.
            return base.LocationHeader;
        }

        /// <summary>
        /// Eventing for either - Sets any Resource that can be Cleared back to default state
        /// </summary>
        /// <param name="clearableUrl">Location of the Resource to be reset.</param>
        public void ResetResource(string clearableUrl)
        {
            // Same DELETE request as removing a subscription. The device decides how the resource
            // returns to its default state.
            this.SetLedmObject(clearableUrl, (XmlDataModel)null, XmlObjectManager.SetType.DELETE);
        }
        #endregion

        #region InternalPrint

        /// <summary>
        /// Tell the device to print an internal page.
        /// </summary>
        /// <param name="page">The page to print</param>
        /// <param name="url">The url to send the print request to.</param>
        public void PrintInternalPage(InternalPrint.JobType page, string url)
        {
            // Make sure discoveryTree is obtained.
            if (!_discoveryTreeRetrieved)
            {
                GetDiscoveryTree();
            }

            // INTERNAL PRINT TREE
            hpLedmInternalPrintDyn ipTree = new hpLedmInternalPrintDyn(_discoveryTree);
            // The internal print tree is built with the discovery tree, which must be fetched
            // first, and is sent with ADD to the given URL.
            ipTree.JobType = page;

            this.SetLedmObject(url, (XmlDataModel)ipTree, SetType.ADD);
        }

        #endregion

        #region Manifest Related Functions

        /// <summary>
        /// Send Http Get request via an LEDM manifest
        /// </summary>
        /// <param name="uri">The resource path (eg, the uri of the LEDM manifest)</param>
        /// <param name="treeType">The type of LEDM tree object to create.</param>
        public object LedmManifestGetRequest(string uri, System.Type treeType)
        {
            DeviceResponse response = null;

            // All current LEDM APIs are by default "async".
            this.HttpGetRequest(uri, ref response, -1);

            // Throws if HttpGetRequest leaves response null. A response with no buffer returns
            // null instead of a tree.
            byte[] outputData = response.ResponseBuffer;

            if (outputData != null)
            {
                return this.DeserializeXmlIntoObject(outputData, treeType);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Send Http Put request via an LEDM manifest.
        /// </summary>
        /// <param name="uri">The Uri of the LEDM manifest to set.</param>
        /// <param name="treeObj">The LEDM manifest tree object to send in the body of the Http request.</param>
        public void LedmManifestPutRequest(string uri, object treeObj)
        {
            // The cast needs SerializeObjectIntoXml to return a string. The response is not read,
            // so failures show up only through whatever HttpPutRequest throws.
            string outputData = (string)this.SerializeObjectIntoXml(treeObj);
            DeviceResponse response = null;

            // All current LEDM APIs are by default "async".
            this.HttpPutRequest(uri, outputData, ref response, -1);
        }

        /// <summary>
        /// Send Http Post request via an LEDM manifest
        /// </summary>
        /// <param name="uri">The resource path (eg, the uri of the LEDM manifest)</param>
        /// <param name="treeObj">The LEDM manifest tree object to send in the body of the Http request.</param>
        public void LedmManifestPostRequest(string uri, object treeObj)
        {
            string outputData = (string)this.SerializeObjectIntoXml(treeObj);
            DeviceResponse response = null;

            // All current LEDM APIs are by default "async".
            this.HttpPostRequest(uri, outputData, ref response, -1);
        }

        /// <summary>
        /// Send Http Delete request via an LEDM manifest
        /// </summary>
        /// <param name="uri">The resource path (eg, the uri of the LEDM manifest)</param>
        /// <param name="treeObj">The LEDM manifest tree object to send in the body of the Http request.</param>
        public void LedmManifestDeleteRequest(string uri, object treeObj)
        {
            // A DELETE here still sends a serialized body, unlike RemoveEventSubscription, which
            // sends none.
            string outputData = (string)this.SerializeObjectIntoXml(treeObj);
            DeviceResponse response = null;

            // All current LEDM APIs are by default "async".
            this.HttpDeleteRequest(uri, outputData, ref response, -1);
        }

        #endregion

        #region XmlObjectManager Overrides

        /// <summary>
        /// Specify the port where communication takes place.
        /// </summary>
        public override string DevicePort
        {
            set
            {
                this._port = value;
            }
        }

        public override string DeviceAddress
        {
            set
            {
                this._connectionInfo = value;
            }
        }

        public override ConnectionType DeviceConnectionType
        {
            get
            {
                return this._connType;
            }
            set
            {
                this._connType = value;
            }
        }

        public override string TestFileLocation
        {
            set
            {
                // A null location becomes "\", and a trailing backslash is added only when
                // missing. For example, "C:\tests" becomes "C:\tests\", while "C:\tests\" is kept
                // as it is.
                string myLocation = value;

                if (myLocation == null)
                {
                    myLocation = string.Empty;
                }

                // Add a slash at the end of the string if it is not already there.
                if (!myLocation.EndsWith("\\"))
                {
                    myLocation = myLocation + @"\";
                }

                this._fileLocation = myLocation;
            }
        }

        /// <summary>
        /// Send an HTTP make a GET request to obtain a page element specified as a hpLedm xml, identified by treeName.
        /// </summary>
        /// <param name="treeName">The input treeName should be the name of the tree, plus the url, eg, (URL:)/DevMnt/Base.xml or (URL:)/DevMnt/*.xml</param>
        /// <param name="timeOut">The number of milliseconds for the timeout</param>
        /// <returns>The Page Element specified as a Xml Object</returns>
        public override XmlDataModel GetTreeObject(string treeName, int timeOut)
        {
            // Make sure discoveryTree is obtained.
            if (!_discoveryTreeRetrieved)
            {
                GetDiscoveryTree();
            }

            if (treeName != null)
            {
                // this is typically just the name of the type plus proper tree root name, so ignore tree root name.
                // eg, SensorInput:/hpLedm/hpLedmSensorInput.
                // This adjusts to match up to the stuff we normally get from the discovery tree.

                // Search for XmlNamespace in the object module.  First strip off the root name.
                string treeSubName = treeName.Substring(treeName.IndexOf(':') + 1);
                // Only the part after the first colon is used as the type name. For
                // "SensorInput:hpLedmSensorInput" the colon is at index 11, so the name starts at
                // index 12 and is "hpLedmSensorInput". A name with no colon gives IndexOf -1, and
                // -1 + 1 = 0, so the whole string is used.
                Assembly assem = Assembly.Load("LEDMXMLObjects");
                // The type must live in the Com.HP.HPXML.DD.LEDMObjects namespace of the
                // LEDMXMLObjects assembly. An unknown name gives a null type, and the ToString
                // call on the next line then throws.
                Type treeType = assem.GetType("Com.HP.HPXML.DD.LEDMObjects." + treeSubName);
                DebugOutput.WriteLine("LedmXmlObjectManager.GetTreeObject(): treeSubName = " + treeSubName +
                                ", treeType = " + treeType.ToString(), (int)DebugOutput.DebugLevel.INFO_LEVEL);

                // The discovery tree is looked up by the CLR type name, not by the name part of
                // treeName.
                string treeUri = this.GetTreeUri(treeType.Name);

                // Not sure why the hp xml tree does not use tree name consistently.
                // For example, GetTreeUri("hpLedmSensorInput") won't work because the tree name is "SensorInput".
                // Also, the instance of the treeType is still named "hpLedmSensorInput".

                if (treeUri != null)
                {
                    // Retrieve tree object data
                    byte[] treeData = this.GetTreeData(treeUri, timeOut);

                    // Create instance of the service
                    if (treeData != null)
                    {
                        try
                        {
                            object[] args = new object[2];
                            args[0] = treeData;                     // This is treeData to create from.
                            args[1] = this._discoveryTree;          // For dynamic arrays in case we have to instantiate them.

                            // The tree type must have a (byte[], hpLedmDiscoveryTree) constructor.
                            // A missing or failing constructor ends up in the catch below.
                            return (XmlDataModel)Activator.CreateInstance(treeType, args);
                        }
                        catch (Exception ex)
                        {
                            // drop the Tool Kit exceptions to expose the reflection exceptions
                            if (ex.InnerException != null)
                            {
                                // Only the message of the inner exception is kept. Its type and
                                // stack trace are lost.
                                throw new Exception(ex.InnerException.Message);
                            }

                            throw new Exception(ex.Message);
                        }
                    }

                    // if the response was a 401, we don't want to throw an exception, because it can be used for printing choice A vs B, and in that case, we need to return a null response
                    if (!this.CurrentResponseCode.Equals("401"))
                    {
                        throw new InvalidDataException(String.Format("treeData is null: could not retrieve tree XML for {0}", treeType.Name));
                    }
                    else
                    {
                        // return the null instead of creating a dummy object.
                        return null;
                    }

                }
                else
                {
                    throw new InvalidDataException(String.Format("treeUri is null: could not retrieve tree URI for {0}", treeType.Name));
                }
            }
            else
            {
                throw new System.InvalidOperationException("treeName parameter is null");
            }
        }

        /// <summary>
        /// Reads the interface manifest, not the tree itself. Both URIs come from the discovery
        /// tree entry for the same type name.
        /// </summary>
        public XmlDataModel GetInterfaceObject(Type treeType)
        {
            return this.GetInterfaceObject(treeType, -1);
        }

        public XmlDataModel GetInterfaceObject(Type treeType, int timeOut)
        {
            // Make sure discoveryTree is obtained.
            if (!_discoveryTreeRetrieved)
            {
                GetDiscoveryTree();
            }

            if (treeType != null)
            {
                // Looked up by the CLR type name, the same as tree URIs.
                string interfaceUri = GetInterfaceUri(treeType.Name);

                if (interfaceUri != null)
                {
                    // Retrieve Interface Manifest object data
                    byte[] treeData = GetTreeData(interfaceUri, timeOut);

                    // Create instance of the service
                    if (treeData != null)
                    {
                        try
                        {
                            object[] args = new object[2];
                            args[0] = treeData;                     // This is treeData to create from.
                            args[1] = this._discoveryTree;          // For dynamic arrays in case we have to instantiate them.

                            return (XmlDataModel)Activator.CreateInstance(treeType, args);
                        }

                        catch (Exception ex)
                        {
                            // drop the Tool Kit exceptions to expose the reflection exceptions
                            if (ex.InnerException != null)
                            {
                                throw new Exception(ex.InnerException.Message);
                            }

                            throw new Exception(ex.Message);
                        }
                    }

                    // if the response was a 401, we don't want to throw an exception, because it can be used for printing choice A vs B, and in that case, we need to return a null response
                    if (!this.CurrentResponseCode.Equals("401"))
                    {
                        throw new InvalidDataException(String.Format("treeData is null: could not retrieve tree XML for {0}", treeType.Name));
                    }
                    else
                    {
                        // return the null instead of creating a dummy object.
                        return null;
                    }
                }
                else
                {
                    throw new InvalidDataException(String.Format("treeUri is null: could not retrieve tree URI for {0}", treeType.Name));
                }
            }
            else
            {
                throw new System.InvalidOperationException("treeType parameter is null");
            }
        }

        /// <summary>
        /// Send an HTTP make a GET request to obtain a page element specified as a hpLedm xml, identified by treeName.
        /// </summary>
        /// <param name="treeName">The input treeName should be the name of the tree, plus the url, eg, (URL:)/DevMnt/Base.xml or (URL:)/DevMnt/*.xml</param>
        /// <returns>The Page Element specified as a Xml Object</returns>
        public override XmlDataModel GetTreeObject(string treeName)
        {
            return this.GetTreeObject(treeName, -1);
        }

        /// <summary>
        /// Get Tree Object specified as Type, from dType.xml.
        /// </summary>
        /// <returns></returns>
        public override XmlDataModel GetTreeObject(Type treeType, int timeOut)
        {
            // Make sure discoveryTree is obtained.
            if (!_discoveryTreeRetrieved)
            {
                GetDiscoveryTree();
            }
            
            if (treeType != null)
            {
                // The type's Name must match a name in the discovery tree, otherwise the URI is
                // null and this throws.
                string treeUri = GetTreeUri(treeType.Name);

                if (treeUri != null)
                {
                    // Retrieve tree object data
                    byte[] treeData = GetTreeData(treeUri, timeOut);

                    // Create instance of the service
                    if (treeData != null)
                    {
                        try
                        {
                            object[] args = new object[2];
                            args[0] = treeData;                     // This is treeData to create from.
                            args[1] = this._discoveryTree;          // For dynamic arrays in case we have to instantiate them.

                            return (XmlDataModel)Activator.CreateInstance(treeType, args);
                        }

                        catch (Exception ex)
                        {
                            // drop the Tool Kit exceptions to expose the reflection exceptions
                            if (ex.InnerException != null)
                            {
                                throw new Exception(ex.InnerException.Message);
                            }

                            throw new Exception(ex.Message);
                        }
                    }

                    // if the response was a 401, we don't want to throw an exception, because it can be used for printing choice A vs B, and in that case, we need to return a null response
                    if (!this.CurrentResponseCode.Equals("401"))
                    {
                        throw new InvalidDataException(String.Format("treeData is null: could not retrieve tree XML for {0}", treeType.Name));
                    }
                    else
                    {
                        // return the null instead of creating a dummy object.
                        return null;
                    }
                }
                else
                {
                    throw new InvalidDataException(String.Format("treeUri is null: could not retrieve tree URI for {0}", treeType.Name));
                }
            }
            else
            {
                throw new System.InvalidOperationException("treeType parameter is null");
            }
        }

        /// <summary>
        /// Get Tree Object specified as Type, from dType.xml.
        /// </summary>
        /// <returns></returns>
        public override XmlDataModel GetTreeObject(Type treeType)
        {
            return this.GetTreeObject(treeType, -1);
        }

        /// <summary>
        /// Send an HTTP make a GET request to obtain a page element specified as a string.
        /// </summary>
        /// <param name="treeUri">The input tree uri is the uri of the tree only.</param>
        /// <param name="treeName">The input treeName should be the name of the tree, plus the url, eg, (URL:)/DevMnt/Base.xml or (URL:)/DevMnt/*.xml</param>
        /// <param name="timeOut">The number of milliseconds for the timeout</param>
        /// <returns>The Page Element specified as a Xml Object</returns>
        public XmlDataModel GetTreeObject(string treeUri, string treeName, int timeOut)
        {
            // The URI comes from the caller; the discovery tree is fetched for the tree object.
            if (!_discoveryTreeRetrieved)
            {
                GetDiscoveryTree();
            }

            if (treeName != null)
            {
                // Search for XmlNamespace in the object module.  First strip off the root name.
                string treeSubName = treeName.Substring(treeName.IndexOf(':') + 1);
                Assembly assem = Assembly.Load("LEDMXMLObjects");
                Type treeType = assem.GetType("Com.HP.HPXML.DD.LEDMObjects." + treeSubName);
                DebugOutput.WriteLine("LedmXmlObjectManager.GetTreeObject(): treeSubName = " + treeSubName +
                                ", treeType = " + treeType.ToString(), (int)DebugOutput.DebugLevel.INFO_LEVEL);

                if (treeUri != null)
                {
                    // Retrieve tree object data
                    byte[] treeData = GetTreeData(treeUri, timeOut);

                    // Create instance of the service
                    if (treeData != null)
                    {
                        try
                        {
                            object[] args = new object[2];
                            args[0] = treeData;                     // This is treeData to create from.
                            args[1] = this._discoveryTree;          // For dynamic arrays in case we have to instantiate them.

                            return (XmlDataModel)Activator.CreateInstance(treeType, args);
                        }

                        catch (Exception ex)
                        {
                            // drop the Tool Kit exceptions to expose the reflection exceptions
                            if (ex.InnerException != null)
                            {
                                throw new Exception(ex.InnerException.Message);
                            }

                            throw new Exception(ex.Message);
                        }
                    }

                    // if the response was a 401, we don't want to throw an exception, because it can be used for printing choice A vs B, and in that case, we need to return a null response
                    if (!this.CurrentResponseCode.Equals("401"))
                    {
                        throw new InvalidDataException(String.Format("treeData is null: could not retrieve tree XML for {0}", treeType.Name));
                    }
                    else
                    {
                        // return the null instead of creating a dummy object.
                        return null;
                    }
                }
                else
                {
                    throw new InvalidDataException(String.Format("treeUri is null: could not retrieve tree URI for {0}", treeType.Name));
                }
            }
            else
            {
                // A null name throws InvalidDataException here, while the other overloads throw
                // InvalidOperationException.
                throw new InvalidDataException("treeName cannot be null");
            }
        }

        /// <summary>
        /// Send an HTTP make a GET request to obtain a page element specified as a string.
        /// </summary>
        /// <param name="treeUri">The input tree uri is the uri of the tree only.</param>
        /// <param name="treeName">The input treeName should be the name of the tree, plus the url, eg, (URL:)/DevMnt/Base.xml or (URL:)/DevMnt/*.xml</param>
        /// <returns>The Page Element specified as a Xml Object</returns>
        public XmlDataModel GetTreeObject(string treeUri, string treeName)
        {
            return this.GetTreeObject(treeUri, treeName, -1);
        }

        /// <summary>
        /// Get the UI element mapper specified as treeName.
        /// </summary>
        /// <param name="uiElementMapperName">The name of the tree.</param>
        /// <returns></returns>
        public override UiElementMapper GetUiElementMapper(string uiElementMapperName)
        {
            // Get Ui Element Mapper
            return base.GetUiElementMapperDataModel(uiElementMapperName, default(UiElementMapperClassDataModel), false);
        }

        /// <summary>
        /// Creates a new LEDM specific tree object, specified as treeName.
        /// </summary>
        public override XmlDataModel GetNewSettableLedmObject(string treeName)
        {
            // Make sure discoveryTree is obtained.
            if (!_discoveryTreeRetrieved)
            {
                GetDiscoveryTree();
            }

            // Builds an empty object for filling in and sending. Nothing is read from the device,
            // but the discovery tree is fetched first and passed in.
            if (treeName != null)
            {
                // Search for XmlNamespace in the object module.  First strip off the root name.
                string treeSubName = treeName.Substring(treeName.IndexOf(':') + 1);
                Assembly assem = Assembly.Load("LEDMXMLObjects");
                Type treeType = assem.GetType("Com.HP.HPXML.DD.LEDMObjects." + treeSubName);
                DebugOutput.WriteLine("LedmXmlObjectManager.GetTreeObject(): treeSubName = " + treeSubName +
                                ", treeType = " + treeType.ToString(), (int)DebugOutput.DebugLevel.INFO_LEVEL);

                // Create instance of the service
                try
                {
                    object[] args = new object[1];
                    args[0] = this._discoveryTree;          // For dynamic arrays in case we have to instantiate them.

                    // The type must have a constructor that takes only the discovery tree.
                    return (XmlDataModel)Activator.CreateInstance(treeType, args);
                }
                catch (Exception ex)
                {
                    // drop the Tool Kit exceptions to expose the reflection exceptions
                    if (ex.InnerException != null)
                    {
                        throw new Exception(ex.InnerException.Message);
                    }

                    throw new Exception(ex.Message);
                }
            }
            else
            {
                throw new System.InvalidOperationException("treeName parameter is null");
            }
        }

        /// <summary>
        /// Creates a new LEDM specific tree object, specified as treeType.
        /// </summary>
        public override XmlDataModel GetNewSettableLedmObject(Type treeType)
        {
            // Make sure discoveryTree is obtained.
            if (!_discoveryTreeRetrieved)
            {
                GetDiscoveryTree();
            }

            if (treeType != null)
            {
                // Create instance of the service
                try
                {
                    object[] args = new object[1];
                    args[0] = this._discoveryTree;          // For dynamic arrays in case we have to instantiate them.

                    return (XmlDataModel)Activator.CreateInstance(treeType, args);
                }
                catch (Exception ex)
                {
                    // drop the Tool Kit exceptions to expose the reflection exceptions
                    if (ex.InnerException != null)
                    {
                        throw new Exception(ex.InnerException.Message);
                    }

                    throw new Exception(ex.Message);
                }
            }
            else
            {
                throw new System.InvalidOperationException("treeType parameter is null");
            }
        }

        /// <summary>
        /// Creates a new LEDM specific tree object, specified as treeName.
        /// </summary>
        public XmlDataModel GetNewSettableLedmObject(string treeName, bool flag)
        {
            // Unlike the overload above, this one does not fetch the discovery tree.
            if (treeName != null)
            {
                // Search for XmlNamespace in the object module.  First strip off the root name.
                string treeSubName = treeName.Substring(treeName.IndexOf(':') + 1);
                Assembly assem = Assembly.Load("LEDMXMLObjects");
                Type treeType = assem.GetType("Com.HP.HPXML.DD.LEDMObjects." + treeSubName);

                // Create instance of the service
                try
                {
                    // The single argument stays null, so the constructor gets no discovery tree.
                    // Types that need it for dynamic arrays may fail here.
                    object[] args = new object[1];

                    return (XmlDataModel)Activator.CreateInstance(treeType, args);
                }
                catch (Exception ex)
                {
                    // drop the Tool Kit exceptions to expose the reflection exceptions
                    if (ex.InnerException != null)
                    {
                        throw new Exception(ex.InnerException.Message);
                    }

                    throw new Exception(ex.Message);
                }
            }
            else
            {
                throw new System.InvalidOperationException("treeName parameter is null");
            }
        }

        /// <summary>
        /// Creates a new LEDM specific tree object, specified as treeType.
        /// </summary>
        public XmlDataModel GetNewSettableLedmObject(Type treeType, bool flag)
        {
            if (treeType != null)
            {
                // Create instance of the service
                try
                {
                    // The single argument is null here too, and no discovery fetch is done first.
                    object[] args = new object[1];

                    return (XmlDataModel)Activator.CreateInstance(treeType, args);
                }
                catch (Exception ex)
                {
                    // drop the Tool Kit exceptions to expose the reflection exceptions
                    if (ex.InnerException != null)
                    {
                        throw new Exception(ex.InnerException.Message);
                    }

                    throw new Exception(ex.Message);
                }
            }
            else
            {
                throw new System.InvalidOperationException("treeName parameter is null");
            }
        }

        /// <summary>
        /// Creates a new LEDM Mapper, specified as uiElementMapperName.
        /// </summary>
        public override UiElementMapper GetNewSettableUiElementMapper(string uiElementMapperName)
        {
            // Get Ui Element Mapper Data Model only, since GetNewSettableUiElementMapper is to create a new one.
            return base.GetUiElementMapperDataModel(uiElementMapperName, default(UiElementMapperClassDataModel), true);
        }

        /// <summary>
        /// Overrides base class to use paths instead of AgoraTest filenames.
        /// </summary>
        /// <param name="treeName">Symbolic tree or uri.</param>
        /// <param name="body">String containing LedmData to set.</param>
        /// <param name="setMethod">The set type.</param>
        /// <param name="timeOut">The number of milliseconds for the timeout</param>
        public override byte[] SetLedmObject(string treeName, string body, SetType setMethod, int timeOut)
        {
            // Make sure discoveryTree is obtained.
            if (!_discoveryTreeRetrieved)
            {
                GetDiscoveryTree();
            }

            if (treeName != null)
            {
                // Search for XmlNamespace in the object module.  First strip off the root name.
                string treeSubName = treeName.Substring(treeName.IndexOf(':') + 1);
                Assembly assem = Assembly.Load("LEDMXMLObjects");
                Type treeType = assem.GetType("Com.HP.HPXML.DD.LEDMObjects." + treeSubName);

                // A type the device does not list is refused before any request is sent. An
                // unknown name gives a null type, which goes to DoesTreeExist unchecked.
                if (this._discoveryTree.DoesTreeExist(treeType))
                {
                    // Create instance of the service
                    try
                    {
                        object[] args = new object[2];
                        args[0] = body;                         // Tree to set.
                        args[1] = this._discoveryTree;          // For indices in case we have to instantiate a dynamic array type.

                        // The body string is parsed into a typed tree first, then sent with the
                        // type's discovery URI rather than with treeName.
                        return SetLedmObject((XmlDataModel)(LowEndDataModel)Activator.CreateInstance(treeType, args), setMethod);
                    }
                    catch (Exception ex)
                    {
                        // drop the Tool Kit exceptions to expose the reflection exceptions
                        if (ex.InnerException != null)
                        {
                            throw new Exception(ex.InnerException.Message);
                        }

                        throw new Exception(ex.Message);
                    }
                }
                else
                {
                    throw new InvalidDataException(String.Format("tree, {0}, not found in DiscoverTrees", treeName));
                }
            }
            else
            {
                throw new System.InvalidOperationException("treeName parameter is null");
            }
        }

        public override byte[] SetLedmObject(string treeName, string body, SetType setMethod)
        {
            return this.SetLedmObject(treeName, body, setMethod, -1);
        }

        /// <summary>
        /// Overridding base class to use discoveryTree and its methods to get treeUri.
        /// </summary>
        /// <param name="ledmObj">LedmObject to set.</param>
        /// <param name="setMethod">The method to use to set the tree.</param>
        /// <param name="timeOut">The number of milliseconds for the timeout</param>
        public override byte[] SetLedmObject(XmlDataModel ledmObj, SetType setMethod, int timeOut)
        {
            // Make sure discoveryTree is obtained.
            if (!_discoveryTreeRetrieved)
            {
                GetDiscoveryTree();
            }

            // Set a tree.

            if (ledmObj != null)
            {
                // Only types listed in the discovery tree can be set. The URI always comes from
                // the discovery tree, never from the object.
                if (_discoveryTree.DoesTreeExist(ledmObj.GetType()))
                {
                    string treeUri = this.GetTreeUri(ledmObj.GetType().Name);
                    string body = ledmObj.ExtractXmlData();

                    return base.SetData(treeUri, body, setMethod);
                }
                else
                {
                    throw new InvalidDataException(String.Format("tree, {0}, not found in DiscoverTrees", ledmObj.GetType().Name));
                }
            }
            else
            {
                // A null object throws MissingFieldException, not ArgumentNullException.
                throw new MissingFieldException("ledmObj cannot be null");
            }
        }

        public override byte[] SetLedmObject(XmlDataModel ledmObj, SetType setMethod)
        {
            return this.SetLedmObject(ledmObj, setMethod, -1);
        }

        /// <summary>
        /// Set a device with a specific data model object, overrides base class to use URIs instead of AgoraTest filenames.
        /// </summary>
        /// <param name="treeUri">URI of the tree to set.</param>
        /// <param name="ledmObj">The Xml Object containing the settings.</param>
        /// <param name="setMethod">Set type: BASIC, ADD or CHANGE</param>
        /// <param name="timeOut">The number of milliseconds for the timeout</param>
        public byte[] SetLedmObject(string treeUri, XmlDataModel ledmObj, SetType setMethod, int timeOut)
        {
            // A null object sends a null body. DELETE requests depend on this.
            string body = null;

            if (ledmObj != null)
            {
                body = ledmObj.ExtractXmlData();
            }

            return base.SetData(treeUri, body, setMethod);
        }
        
        public byte[] SetLedmObject(string treeUri, XmlDataModel ledmObj, SetType setMethod)
        {
            return this.SetLedmObject(treeUri, ledmObj, setMethod, -1);
        }

        /// <summary>
        /// Set Ledm Object using treeUri, treeName, and body - this function must be available to avoid being affected by Tree Root Names.
        /// There may be a scenario where the TreeName is "URL". During this case, we should not change tree root names.
        ///Ex: SetLedmObject("/DevMgmt/DirectPrint.xml", "DirectPrint:/hpLedm/hpLedmDirectPrint", PostMessage, (base.SetType)3)
        ///and SetLedmObject with treeName "hpLedmDirectPrint" should not happen.  Thus,
        ///if we pass in SetLedmObject with treeUri, and treeName, the TreeRootName will not be customized.
        /// </summary>
        /// <param name="treeUri">Uri of the tree</param>
        /// <param name="treeName">Type of the Message</param>
        /// <param name="body">Message to Set</param>
        /// <param name="setMethod">SetType to use with this Message</param>
        /// <param name="timeOut">The number of milliseconds for the timeout</param>
        public byte[] SetLedmObject(string treeUri, string treeName, string body, SetType setMethod, int timeOut)
        {
            // treeName is not used at all, so no tree root name is adjusted and the URI is sent as
            // given.
            return base.SetData(treeUri, body, setMethod, timeOut);
        }

        /// <summary>
        /// Set Ledm Object using treeUri, treeName, and body - this function must be available to avoid being affected by Tree Root Names.
        /// There may be a scenario where the TreeName is "URL". During this case, we should not change tree root names.
        ///Ex: SetLedmObject("/DevMgmt/DirectPrint.xml", "DirectPrint:/hpLedm/hpLedmDirectPrint", PostMessage, (base.SetType)3)
        ///and SetLedmObject with treeName "hpLedmDirectPrint" should not happen.  Thus,
        ///if we pass in SetLedmObject with treeUri, and treeName, the TreeRootName will not be customized.
        /// </summary>
        /// <param name="treeUri">Uri of the tree</param>
        /// <param name="treeName">Type of the Message</param>
        /// <param name="body">Message to Set</param>
        /// <param name="setMethod">SetType to use with this Message</param>
        public byte[] SetLedmObject(string treeUri, string treeName, string body, SetType setMethod)
        {
            return base.SetData(treeUri, body, setMethod);
        }

        /// <summary>
        /// Overrides deprecated HTTPDELETE method from XmlObjectManagersLegacy.
        /// </summary>
        /// <param name="url">Url of the page to HTTPDELETE.</param>
        public override void DeleteRequest(string url)
        {
            // DELETE with no body, the same request the subscription and reset methods send.
            base.SetData(url, (string)null, XmlObjectManager.SetType.DELETE);
        }

        /// <summary>
        /// Send an HTTP make a GET request to obtain the page elements specified as hpLedm xml's, identified by treeNames.
        /// </summary>
        /// <param name="treeNames">The input treeNames is an ArrayList of the tree names, eg ArrayList(URL:/DevMnt/Base.xml, URL:/DevMnt/M*.xml, ...)</param>
        /// <param name="treeObjects">The output treeObjects is a Hashtable containing the requested tree objects keyed by the requested tree name.</param>
        /// <param name="treeResponses">The output treeResponses is a Hashtable containing the tree response codes keyed by the requested tree name.</param>
        /// <param name="timeOut">The number of milliseconds for the timeout</param>
        /// <returns>The list of Page Elements specified as XmlObjects</returns>
        public override bool GetMultipleTreeObjects(System.Collections.ArrayList treeNames, out System.Collections.Hashtable treeObjects, out System.Collections.Hashtable treeResponses, int timeOut)
        {
            // Make sure discoveryTree is obtained.
            if (!_discoveryTreeRetrieved)
            {
                GetDiscoveryTree();
            }

            treeResponses = null;

            if ((treeNames != null) && (treeNames.Count > 0))
            {
                // Trees the device lists go into requests and are fetched together below. Trees it
                // does not list are built at once with default values and never cause a device
                // request.
                System.Collections.Hashtable requests = new System.Collections.Hashtable(treeNames.Count);
                treeObjects = new System.Collections.Hashtable(treeNames.Count);

                // Every entry must be a string. Any other element type makes the foreach cast
                // throw.
                foreach (string treeName in treeNames)
                {
                    // Search for XmlNamespace in the object module.  First strip off the root name.
                    string treeSubName = treeName.Substring(treeName.IndexOf(':') + 1);
                    Assembly assem = Assembly.Load("LEDMXMLObjects");
                    Type treeType = assem.GetType("Com.HP.HPXML.DD.LEDMObjects." + treeSubName);

                    // A name that resolves to no type is skipped without notice. It gets no entry
                    // in treeObjects or in treeResponses.
                    if (treeType != null)
                    {
                        if (this._discoveryTree.DoesTreeExist(treeType))
                        {
                            // Add a request for this tree element.
                            requests[treeName] = new DeviceRequest(this.GetTreeUri(treeType.Name), null, base.Password, timeOut);
                        }
                        else
                        {
                            // Just create some empty xml treeData and then create the appropriate tree of type treeType, which the TreeXmlParser methods will fill in with default values.
                            byte[] treeData = new byte[1];  // Zero-length byte arrays are treated like null to Service code, so simply allocate 1 byte for parsing.

                            // Create instance of the service without data, using the treeXmlParser to build a default object.

                            object[] args = new object[2];
                            args[0] = treeData;                 // Empty treeData, since it has been handled above.
                            args[1] = this._discoveryTree;      // For tree lengths

                            LowEndDataModel treeObj = (LowEndDataModel)Activator.CreateInstance(treeType, args);

                            // If an object was successfully built, store the object in the collection to return.

                            if (treeObj != null)
                            {
                                treeObjects[treeName] = treeObj;
                            }
                            else
                            {
                                throw new InvalidOperationException(String.Format("treeObj is null: could not instantiate object for {0}", treeName));
                            }
                        }
                    }
                }

                // Get the multiple trees and handle the rest of the "treeObjects" assignments.

                System.Collections.Hashtable responses = this.GetMultipleTrees(requests);

                if (responses != null)
                {
                    // treeResponses stays null when GetMultipleTrees returns null. In that case
                    // only the locally built default trees are in treeObjects.
                    treeResponses = new System.Collections.Hashtable(responses.Count);      // Each request returns a response that must be parsed, same as singleton case.

                    foreach (string treeName in responses.Keys)
                    {
                        // Get the individual results; if there is an object present, allocate it to the treeObjects Hashtable, or else to the treeResponses.

                        byte[] treeData = responses[treeName] as byte[];

                        if (treeData != null)
                        {
                            try
                            {
                                // Search for XmlNamespace in the object module.  First strip off the root name.
                                string treeSubName = treeName.Substring(treeName.IndexOf(':') + 1);
                                Assembly assem = Assembly.Load("LEDMXMLObjects");
                                Type treeType = assem.GetType("Com.HP.HPXML.DD.LEDMObjects." + treeSubName);
                                DebugOutput.WriteLine("  LedmXmlObjectManager.GetMultipleTreeObjects(): treeSubName = " + treeSubName +
                                                ", treeType = " + treeType.ToString(), (int)DebugOutput.DebugLevel.INFO_LEVEL);

                                object[] args = new object[2];
                                args[0] = treeData;                   // This is treeData to create from.
                                args[1] = this._discoveryTree;        // For indices in case we have to instantiate a dynamic array type.

                                // This is an important time to log XML because it'll help diagnose a lot of endpoint issues.

                                DebugOutput.WriteLine("  LedmXmlObjectManager.GetMultipleTreeObjects(): XML treeData:", (int)DebugOutput.DebugLevel.ALL_LEVEL);
                                DebugOutput.WriteByteArray(treeData, (int)DebugOutput.DebugLevel.ALL_LEVEL);
                                DebugOutput.WriteLine("\r\n", (int)DebugOutput.DebugLevel.ALL_LEVEL);

                                LowEndDataModel treeObj = (LowEndDataModel)Activator.CreateInstance(treeType, args);

                                DebugOutput.WriteLine("  LedmXmlObjectManager.GetMultipleTreeObjects(): treeObject:", (int)DebugOutput.DebugLevel.VERBOSE_LEVEL);
                                DebugOutput.WriteLine(treeObj.ToString(), (int)DebugOutput.DebugLevel.VERBOSE_LEVEL);

                                // If an object was successfully built, the response will go with it, and store the object in the collection to return.

                                if (treeObj != null)
                                {
                                    treeObjects[treeName] = treeObj;
                                    // A parsed body is recorded as status 200 without checking the
                                    // real code, so callers can read treeObjects and treeResponses
                                    // as parallel tables.
                                    treeResponses[treeName] = 200;
                                }
                                else
                                {
                                    throw new InvalidOperationException(String.Format("treeObj is null: could not instantiate object for {0}", treeName));
                                }
                            }
                            catch (Exception ex)
                            {
                                // drop the Tool Kit exceptions to expose the reflection exceptions
                                if (ex.InnerException != null)
                                {
                                    throw new Exception(ex.InnerException.Message);
                                }

                                throw new Exception(ex.Message);
                            }    
                        }
                        else
                        {
                            // _currentResponseCode ends up holding the code of the last failed
                            // tree in Hashtable order, which is not the request order.
                            this._currentResponseCode = ((int)responses[treeName]).ToString();      // Ugly but needed to work with other code.
                            treeResponses[treeName] = (int)responses[treeName];       // Ugly but needed to work with other code.
                            // The key is kept with a null value so that its presence still marks
                            // the tree as requested.
                            treeObjects[treeName] = null;   // Make sure treeObjects is null for corresponding response idx.
                        }
                    }
                }

                // Return the list of tree objects.
                return true;
            }

            // A null or empty list always throws. It never returns false.
            throw new System.InvalidOperationException("treeNames parameter is either null or empty");
        }

        public override bool GetMultipleTreeObjects(System.Collections.ArrayList treeNames, out System.Collections.Hashtable treeObjects, out System.Collections.Hashtable treeResponses)
        {
            return this.GetMultipleTreeObjects(treeNames, out treeObjects, out treeResponses, -1);
        }

        /// <summary>
        /// Return the interface version of this method (i.e., the Hashtable should be keyed using of treeName and have the values
        /// of the trees themselves).  Note that this means the returned Hashtable will originally be keyed using the same elements as before,
        /// but the returned Hashtable will be re-assigned in the final parsing to use the treeName's contents.
        /// This is an operation of O(2N) where treeNames.Count = N.
        /// </summary>
        /// <param name="treeNames">The input treeNames is an ArrayList of the tree names, eg ArrayList(URL:/DevMnt/Base.xml, URL:/DevMnt/M*.xml, ...)</param>
        /// <param name="timeOut">The number of milliseconds for the timeout</param>
        /// <returns>A Hashtable of XmlObjects specified as treeName</returns>
        public override System.Collections.Hashtable GetMultipleTreeObjects(System.Collections.ArrayList treeNames, int timeOut)
        {
            // Make sure discoveryTree is obtained.
            if (!_discoveryTreeRetrieved)
            {
                GetDiscoveryTree();
            }

            if ((treeNames != null) && (treeNames.Count > 0))
            {
                System.Collections.Hashtable requests = new System.Collections.Hashtable(treeNames.Count);
                System.Collections.Hashtable treeObjects = new System.Collections.Hashtable(treeNames.Count);

                foreach (string treeName in treeNames)
                {
                    // Search for XmlNamespace in the object module.  First strip off the root name.
                    string treeSubName = treeName.Substring(treeName.IndexOf(':') + 1);
                    Assembly assem = Assembly.Load("LEDMXMLObjects");
                    Type treeType = assem.GetType("Com.HP.HPXML.DD.LEDMObjects." + treeSubName);

                    if (treeType != null)
                    {
                        if (this._discoveryTree.DoesTreeExist(treeType))
                        {
                            // Add a request for this tree element.
                            requests[treeName] = new DeviceRequest(this.GetTreeUri(treeType.Name), null, base.Password, timeOut);
                        }
                        else
                        {
                            // Just create some empty xml treeData and then create the appropriate tree of type treeType, which the TreeXmlParser methods will fill in with default values.
                            byte[] treeData = new byte[1];  // Zero-length byte arrays are treated like null to Service code, so simply allocate 1 byte for parsing.
                            
                            // Create instance of the service without data, using the treeXmlParser to build a default object.

                            object[] args = new object[2];
                            // One byte instead of an empty array, for the same reason as in the
                            // overload above.
                            args[0] = treeData;
                            args[1] = this._discoveryTree;  // For indices in case we have to instantiate a dynamic array type.

                            LowEndDataModel treeObj = (LowEndDataModel)Activator.CreateInstance(treeType, args);

                            // If an object was successfully built, store the object in the collection to return.

                            if (treeObj != null)
                            {
                                treeObjects[treeName] = treeObj;
                            }
                            else
                            {
                                throw new InvalidOperationException(String.Format("treeObj is null: could not instantiate object for {0}", treeName));
                            }
                        }
                    }
                }

                // Get the multiple trees and handle the rest of the "treeObjects" assignments.

                System.Collections.Hashtable responses = this.GetMultipleTrees(requests);

                if (responses != null)
                {
                    // Same flow as the overload above, but status codes are not returned to the
                    // caller. A failed tree shows up only as a null value.
                    foreach (string treeName in responses.Keys)
                    {
                        // Get the individual results, and allocate it to the treeObjects Hashtable.

                        byte[] treeData = responses[treeName] as byte[];

                        if (treeData != null)
                        {
                            try
                            {
                                // Search for XmlNamespace in the object module.  First strip off the root name.
                                string treeSubName = treeName.Substring(treeName.IndexOf(':') + 1);
                                Assembly assem = Assembly.Load("LEDMXMLObjects");
                                Type treeType = assem.GetType("Com.HP.HPXML.DD.LEDMObjects." + treeSubName);
                                DebugOutput.WriteLine("  LedmXmlObjectManager.GetMultipleTreeObjects(): treeSubName = " + treeSubName +
                                                ", treeType = " + treeType.ToString(), (int)DebugOutput.DebugLevel.INFO_LEVEL);

                                object[] args = new object[2];
                                args[0] = treeData;
                                args[1] = this._discoveryTree;  // For indices in case we have to instantiate a dynamic array type.

                                // This is an important time to log XML because it'll help diagnose a lot of endpoint issues.

                                DebugOutput.WriteLine("  LedmXmlObjectManager.GetMultipleTreeObjects(): XML treeData:", (int)DebugOutput.DebugLevel.ALL_LEVEL);
                                DebugOutput.WriteByteArray(treeData, (int)DebugOutput.DebugLevel.ALL_LEVEL);
                                DebugOutput.WriteLine("\r\n", (int)DebugOutput.DebugLevel.ALL_LEVEL);

                                LowEndDataModel treeObj = (LowEndDataModel)Activator.CreateInstance(treeType, args);

                                DebugOutput.WriteLine("  LedmXmlObjectManager.GetMultipleTreeObjects(): treeObject:", (int)DebugOutput.DebugLevel.VERBOSE_LEVEL);
                                DebugOutput.WriteLine(treeObj.ToString(), (int)DebugOutput.DebugLevel.VERBOSE_LEVEL);

                                // If an object was successfully built, store the object in the collection to return.

                                if (treeObj != null)
                                {
                                    treeObjects[treeName] = treeObj;
                                }
                                else
                                {
                                    throw new InvalidOperationException(String.Format("treeObj is null: could not instantiate object for {0}", treeName));
                                }
                            }
                            catch (Exception ex)
                            {
                                // drop the Tool Kit exceptions to expose the reflection exceptions
                                if (ex.InnerException != null)
                                {
                                    throw new Exception(ex.InnerException.Message);
                                }

                                throw new Exception(ex.Message);
                            }    
                        }
                        else
                        {
                            // The boxed value must be an int here. Any other non-byte[] value
                            // makes this cast throw.
                            this._currentResponseCode = ((int)responses[treeName]).ToString();            // Ugly but needed to work with other code.
                            treeObjects[treeName] = null;   // Make sure treeObjects is null for corresponding response idx.
                        }
                    }
                }

                // Return the list of tree objects.
                return treeObjects;
            }

            throw new System.InvalidOperationException("treeNames parameter is either null or empty");
        }

        public override System.Collections.Hashtable GetMultipleTreeObjects(System.Collections.ArrayList treeNames)
        {
            return this.GetMultipleTreeObjects(treeNames, -1);
        }

        #endregion

        /// <summary>
        /// Returns the discovery tree object of this LedmXmlObjectManager as an hpLedmDiscoveryTree
        /// </summary>
        /// <returns>Discovery Tree Object of hpLedmDiscoveryTree type</returns>
        public hpLedmDiscoveryTree GetDiscoveryTreeObject()
        {
            if (this._discoveryTreeRetrieved)
            {
                // Returns null, with no fetch, until the discovery tree has been retrieved.
                return this._discoveryTree;
            }

            return null;
        }

        #region Clean Up

        /// <summary>
        /// Nothing to release. The cached discovery tree is kept until the instance is gone.
        /// </summary>
        public override void CleanUp()
        {
        }

        #endregion
    }
}
