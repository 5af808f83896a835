using System;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Wrapper around the LEDM Event object
    /// </summary>
    public class hpLedmEventSubscribe : LowEndDataModel
    {
        /// <summary>
        /// Schema namespace for version 1 of the events tree.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16";

        private static readonly Type[] SupportedTreeTypes = new Type[] { typeof(Eventing.EventSubscription) };

        private EventSubscribeHelper1 _eventSubscriptionObj;

        /// <summary>
        /// Unlike the security wrapper, this constructor does not set Supported itself, so its
        /// starting value comes from the base class.
        /// </summary>
        private hpLedmEventSubscribe()
            : base()
        {
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// used to construct a new object based on the tree contents passed in via the byte string
        /// used internally when returing sub objects from a set of discovery tree objects
        /// </summary>
        /// <param name="treeData">string containing tree XML</param>
        /// <param name="discoveryTree">reference to discovery tree</param>
        public hpLedmEventSubscribe(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            #region InputValidation
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // get supported version of tree
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                // not supported, tree does not exist in resource directory
                Supported = false;
                // The constructor returns with no helper, so the setters below will throw
                // NullReferenceException.
                return;
            }
            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }
            #endregion

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _eventSubscriptionObj = new EventSubscribeHelper1(((Eventing.EventSubscription)(XmlTreeObject)));
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of EventSubscription tree not supported");
            }
        }

        /// <summary>
        /// Ctor that does work w/o tree
        /// Creates empty object
        /// </summary>
        public hpLedmEventSubscribe(hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            this.XmlTreeObject = Activator.CreateInstance(typeof(LEDMObjects.Eventing.EventSubscription));
            this._eventSubscriptionObj = new EventSubscribeHelper1((Eventing.EventSubscription)(XmlTreeObject));
        }

        /// <summary>
        /// Ctor that takes an XML string containing the tree contents along with a reference to the discoverytree object.
        /// </summary>
        /// <param name="body">string containins xml formatted with the tree contents</param>
        /// <param name="discoveryTree">reference to the discoverytree object</param>
        public hpLedmEventSubscribe(string body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (body == null)
            {
                throw new InvalidOperationException("body parameter cannot be null");
            }

            // The body is encoded as UTF-8 before it is deserialized.
            byte[] data = System.Text.Encoding.UTF8.GetBytes(body.ToCharArray());
            DeserializeXmlIntoObject(data, typeof (LEDMObjects.Eventing.EventSubscription));
            this._eventSubscriptionObj = new EventSubscribeHelper1((Eventing.EventSubscription)(XmlTreeObject));
       }

        /// <summary>
        /// This method extracts XML data from the tree based on what 
        /// manipulation that were done to it.
        /// </summary>
        /// <returns>returns the tree in XML form</returns>
        public override string ExtractXmlData()
        {
            return (SerializeObjectIntoXml());
        }

        /// <summary>
        /// Protocol type
        /// </summary>
        /// <example>ProtocolType = Https</example>
        public ProtocolType ProtocolType
        {
            get { return _eventSubscriptionObj.ProtocolType; }
            set 
            {
                _eventSubscriptionObj.ProtocolType = value;
            }
        }
        
        /// <summary>
        /// Setting this to false hides ProtocolType from the XML even after ProtocolType was set.
        /// The order of assignment matters.
        /// </summary>
        public bool ProtocolTypeSupported
        {
            set
            {
                _eventSubscriptionObj.ProtocolTypeSupported = value;
            }
        }

        /// <summary>
        /// Port(if any mentioned) on which the Client process listens for SOAP event notifications.
        /// </summary>
        public string ClientPort
        {
            get { return _eventSubscriptionObj.ClientPort; }
            set
            {
                _eventSubscriptionObj.ClientPort = value;
            }
        }

        /// <summary>
        /// Relative URL corresponding to the Client process that listens for SOAP event notifications
        /// </summary>
        public string ClientRelativeUrl
        {
            get { return _eventSubscriptionObj.ClientRelativeUrl; }
            set
            {
                _eventSubscriptionObj.ClientRelativeUrl = value;
            }
        }

        /// <summary>
        /// Host name associated with the Client process
        /// </summary>
        public string Hostname
        {
            set
            {
                _eventSubscriptionObj.Hostname = value;
            }
        }

        /// <summary>
        /// IP Address associated with the client process
        /// </summary>
        public string IpAddress
        {
            get { return _eventSubscriptionObj.IpAddress; }
            set
            {
                _eventSubscriptionObj.IpAddress = value;
            }
        }

        /// <summary>
        /// Identifies the USB Interface when event notifications are sent over the Universal Serial Bus (USB).
        /// </summary>
        public string UsbInterface
        {
            get { return _eventSubscriptionObj.UsbInterface; }
            set
            {
                _eventSubscriptionObj.UsbInterface = value;
            }
        }

        public string RetryDuration
        {
            get { return _eventSubscriptionObj.RetryDuration; }
            set
            {
                _eventSubscriptionObj.RetryDuration = value;
            }
        }
        /// <summary>
        /// Passing false does not clear a persistency value that was already set, as the helper
        /// shows.
        /// </summary>
        public bool PersistSubscription
        {
            set
            {
                _eventSubscriptionObj.PersistSubscription = value;
            }
        }
        public Category[] Events
        {
            set
            {
                _eventSubscriptionObj.Events = value;
            }
        }
    }
}
