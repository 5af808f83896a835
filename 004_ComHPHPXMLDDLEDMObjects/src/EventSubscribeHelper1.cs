/*
 * Reads and writes the client access fields of an EventSubscription tree. In that tree, the
 * subscription's Item may hold ClientAccessData, and that object's own Item is either a
 * NetworkInterface or a USB interface string. Getters walk down through Access and Network and
 * return null or the default value when any level is missing or holds another type. Setters create
 * any missing ClientAccessData or NetworkInterface on demand before writing into it. Because one
 * slot holds either the network data or the USB string, setting UsbInterface discards the network
 * fields, and setting a network field while a USB string is stored makes the cast throw
 * InvalidCastException.
 */
using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class EventSubscribeHelper1 : LedmHelper
    {
        /// <summary>
        /// This may be null; in that case every getter returns null or the default value and every
        /// setter does nothing.
        /// </summary>
        private EventSubscription _eventSubscriptionObj;
        public EventSubscribeHelper1(EventSubscription eventSubscriptionObj)
        {
            this._eventSubscriptionObj = eventSubscriptionObj;
        }

        /// <summary>
        /// The client access data and its network interface, where the subscription has them.
        /// </summary>
        private Eventing.ClientAccessData Access
        {
            // The as operator yields null when Item is absent or is not ClientAccessData, so the
            // getters never raise a cast exception.
            get { return _eventSubscriptionObj != null ? _eventSubscriptionObj.Item as Eventing.ClientAccessData : null; }
        }

        /// <summary>
        /// This is null when Access is missing or when its Item is a USB string rather than a
        /// NetworkInterface.
        /// </summary>
        private Eventing.NetworkInterface Network
        {
            get { return Access != null ? Access.Item as Eventing.NetworkInterface : null; }
        }

        /// <summary>
        /// Protocol type
        /// </summary>
        /// <example>ProtocolType = Https</example>
        public ProtocolType ProtocolType
        {
            // With no access data this returns default(ProtocolType), which cannot be told apart
            // from a stored value equal to that default.
            get { return Access != null ? Access.ProtocolType : default(ProtocolType); }
            set
            {
                // Setting the type also marks ProtocolTypeSpecified true, so XmlSerializer writes
                // the element.
                if (_eventSubscriptionObj != null)
                {
                    if (_eventSubscriptionObj.Item == null)
                    {
                        // ClientAccessData is created only when Item is empty; an existing Item of
                        // another type makes the cast below throw.
                        _eventSubscriptionObj.Item = new Eventing.ClientAccessData();
                    }
                    ((Eventing.ClientAccessData)(_eventSubscriptionObj.Item)).ProtocolType = value;
                    ((Eventing.ClientAccessData)(_eventSubscriptionObj.Item)).ProtocolTypeSpecified = true;
                }
            }
        }

        /// <summary>
        /// This is write-only and toggles ProtocolTypeSpecified without touching ProtocolType.
        /// Setting it false after ProtocolType keeps the stored value but stops it being
        /// serialized.
        /// </summary>
        public bool ProtocolTypeSupported
        {
            set
            {
                if (_eventSubscriptionObj != null)
                {
                    if (_eventSubscriptionObj.Item == null)
                    {
                        _eventSubscriptionObj.Item = new Eventing.ClientAccessData();
                    }
                    ((Eventing.ClientAccessData)(_eventSubscriptionObj.Item)).ProtocolTypeSpecified = value;
                }
            }
        }

        /// <summary>
        /// Port(if any mentioned) on which the Client process listens for SOAP event notifications.
        /// </summary>
        public string ClientPort
        {
            get { return Network != null ? Network.ClientPort : null; }
            set
            {
                // Null values are ignored rather than clearing the port, so once a port is set
                // this property cannot remove it.
                if (_eventSubscriptionObj != null && value != null)
                {
                    if (_eventSubscriptionObj.Item == null)
                    {
                        _eventSubscriptionObj.Item = new Eventing.ClientAccessData();
                    }

                    // NetworkInterface is created only when the slot is empty; if UsbInterface
                    // stored a string there, the cast below throws InvalidCastException.
                    if (((Eventing.ClientAccessData)(_eventSubscriptionObj.Item)).Item == null)
                    {
                        ((Eventing.ClientAccessData)(_eventSubscriptionObj.Item)).Item =
                            new Eventing.NetworkInterface();
                    }

                    ((Eventing.NetworkInterface)((Eventing.ClientAccessData)(_eventSubscriptionObj.Item)).Item).ClientPort = value;
                }
            }
        }

        /// <summary>
        /// Relative URL corresponding to the Client process that listens for SOAP event notifications
        /// </summary>
        public string ClientRelativeUrl
        {
            get { return Network != null ? Network.ClientRelativeURL : null; }
            set
            {
                if (_eventSubscriptionObj != null && value != null)
                {
                    if (_eventSubscriptionObj.Item == null)
                    {
                        _eventSubscriptionObj.Item = new Eventing.ClientAccessData();
                    }

                    if (((Eventing.ClientAccessData)(_eventSubscriptionObj.Item)).Item == null)
                    {
                        ((Eventing.ClientAccessData)(_eventSubscriptionObj.Item)).Item =
                            new Eventing.NetworkInterface();
                    }

                    ((Eventing.NetworkInterface)((Eventing.ClientAccessData)(_eventSubscriptionObj.Item)).Item).ClientRelativeURL = value;
                }
            }
        }

        /// <summary>
        /// Host name associated with the Client process
        /// </summary>
        public string Hostname
        {
            // Host name and IP address share one Item slot, tagged by ItemElementName. This getter
            // therefore returns null when the slot holds an IP address.
            get { return Network != null && Network.ItemElementName == ItemChoiceType.Hostname ? Network.Item : null; }
            set
            {
                // Writing the value together with the Hostname tag replaces any IP address set
                // earlier, because the two cannot coexist.
                if (_eventSubscriptionObj != null && value != null)
                {
                    if (_eventSubscriptionObj.Item == null)
                    {
                        _eventSubscriptionObj.Item = new Eventing.ClientAccessData();
                    }

                    if (((Eventing.ClientAccessData)(_eventSubscriptionObj.Item)).Item == null)
                    {
                        ((Eventing.ClientAccessData)(_eventSubscriptionObj.Item)).Item =
                            new Eventing.NetworkInterface();
                    }

                    ((Eventing.NetworkInterface)((Eventing.ClientAccessData)(_eventSubscriptionObj.Item)).Item).Item = value;
                    ((Eventing.NetworkInterface)((Eventing.ClientAccessData)(_eventSubscriptionObj.Item)).Item).ItemElementName = ItemChoiceType.Hostname;
                }
            }
        }

        /// <summary>
        /// IP Address associated with the client process
        /// </summary>
        public string IpAddress
        {
            // This mirrors Hostname and returns null when the tag marks the slot as a host name.
            get { return Network != null && Network.ItemElementName == ItemChoiceType.IPAddress ? Network.Item : null; }
            set
            {
                // Writing the value together with the IPAddress tag overwrites any host name set
                // earlier.
                if (_eventSubscriptionObj != null && value != null)
                {
                    if (_eventSubscriptionObj.Item == null)
                    {
                        _eventSubscriptionObj.Item = new Eventing.ClientAccessData();
                    }

                    if (((Eventing.ClientAccessData)(_eventSubscriptionObj.Item)).Item == null)
                    {
                        ((Eventing.ClientAccessData)(_eventSubscriptionObj.Item)).Item =
                            new Eventing.NetworkInterface();
                    }

                    ((Eventing.NetworkInterface)((Eventing.ClientAccessData)(_eventSubscriptionObj.Item)).Item).Item = value;
                    ((Eventing.NetworkInterface)((Eventing.ClientAccessData)(_eventSubscriptionObj.Item)).Item).ItemElementName = ItemChoiceType.IPAddress;
                }
            }
        }

        /// <summary>
        /// Identifies the USB Interface when event notifications are sent over the Universal Serial Bus (USB).
        /// </summary>
        public string UsbInterface
        {
            // This returns the access data's Item only when it is a string; a NetworkInterface
            // there yields null.
            get { return Access != null ? Access.Item as string : null; }
            set
            {
                // The string replaces ClientAccessData.Item, discarding any NetworkInterface along
                // with its port, relative URL and host address.
                if (_eventSubscriptionObj != null && value != null)
                {
                    if (_eventSubscriptionObj.Item == null)
                    {
                        _eventSubscriptionObj.Item = new Eventing.ClientAccessData();
                    }

                    ((Eventing.ClientAccessData)(_eventSubscriptionObj.Item)).Item = value;
                }
            }
        }

        public string RetryDuration
        {
            // The retry duration is kept as a string and passed through without parsing.
            get { return _eventSubscriptionObj != null ? _eventSubscriptionObj.RetryDurationInSeconds : null; }
            set
            {
                if (_eventSubscriptionObj != null && value != null)
                {
                    _eventSubscriptionObj.RetryDurationInSeconds = value;
                }
            }
        }
        /// <summary>
        /// This is write-only. Setting true sets Persistency to PowerCycleSafe, while setting false
        /// leaves whatever value is already stored.
        /// </summary>
        public bool PersistSubscription
        {
            set
            {
                if (_eventSubscriptionObj != null)
                {
                    if (value)
                    {
                        _eventSubscriptionObj.Persistency = Eventing.Persistency.PowerCycleSafe;
                    }
                }
            }
        }
        public Category[] Events
        {
            set
            {
                // The whole event list is replaced; a null value is ignored rather than clearing
                // the list.
                if (_eventSubscriptionObj != null && value != null)
                {
                    _eventSubscriptionObj.EventList = value;
                }
            }
        }
    }
}
