/*
 * Reads network I/O settings and state from a device through the IoMgmt manifest. The constructor
 * loads the manifest through the LedmXmlObjectManager, matches the namespaces it advertises
 * against the registered version, and sets Supported only when they match. Each getter asks the
 * manifest for a resource's URI and root element type, sends a GET through the manager, and
 * returns an empty object instead of null when either step yields nothing. The boolean checks
 * build a second instance over the same manager and scan its adapter list by name or port type.
 * The setters send a PUT, then read the state back to decide whether it succeeded.
 */
using System;

using Com.HP.HPLip;
using LEDM = Com.HP.HPXML.DD.LEDMObjects;
using DDWIFI = Com.HP.HPXML.DD.DDWifi;
using Com.HP.HPXML.DD.LEDMObjects.IOMgmt;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// The LedmIoMgmtInterface class is the interface for LEDM IoMgmt commands
    /// </summary>
    public class LedmIoMgmtInterface : LowEndDataModel
    {
        /// <summary>
        /// Both namespace strings together form one interface version, which
        /// DetermineBestInterfaceVersion compares against the namespaces listed in the manifest.
        /// </summary>
        private static readonly string[] V1 = { "http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30", "http://www.hp.com/schemas/imaging/con/ledm/iomgmtcap/2009/07/21" };

        /// <summary>
        /// Private default construtor so that is should not be used
        /// </summary>
        private LedmIoMgmtInterface()
        {
            // The public constructor chains here through this(), so Supported starts false and the
            // version table is registered before the manifest is read.
            Supported = false;
            RegisterInterfaceVersions = new string[][] { V1 };
        }

        /// <summary>
        /// Construtor for the LedmIoMgmt Interface
        /// </summary>
        /// <param name="ledmXmlObjManager">LedmXMLObjectManager that is used to construct this object</param>
        public LedmIoMgmtInterface(LedmXmlObjectManager ledmXmlObjManager)
            : this()
        {
            if (ledmXmlObjManager == null)
            {
                // A null manager is rejected before any device request is made.
                throw new System.InvalidOperationException("ledmXmlObjManager parameter cannot be null");
            }

            _ledmXmlObjManager = ledmXmlObjManager;
            // The manifest must be read before DetermineBestInterfaceVersion, because that call
            // needs the namespaces the device advertises. A device that lists no IoMgmt interface,
            // or gives no manifest, leaves Supported false.
            try
            {
                _ioMgmtManifest = (hpLedmIoMgmt)_ledmXmlObjManager.GetInterfaceObject(typeof(hpLedmIoMgmt));
            }
            catch (System.IO.InvalidDataException)
            {
                // Returning here leaves Supported false and the manifest field unassigned.
                return;
            }

            DetermineBestInterfaceVersion(_ioMgmtManifest.GetInterfaceNamespaces());
            // TreeTypeVersion is non-null only when a registered version matched one the manifest
            // advertised.
            if (TreeTypeVersion != null)
            {
                Supported = true;
            }
        }

        /// <summary>
        /// Fetches the wifi adapter's network statistics. A missing manifest entry and a null GET
        /// response both give a default NetworkStats, so callers never receive null.
        /// </summary>
        public IOMgmt.NetworkStats GetWifiAdapterNetworkStats()
        {
            LedmManifestHelper.ManifestDetails manifestDetails = _ioMgmtManifest.GetWifiAdapterNetworkStatsManifestDetails();
            if (manifestDetails != null)
            {
                IOMgmt.NetworkStats results = (IOMgmt.NetworkStats)_ledmXmlObjManager.LedmManifestGetRequest(manifestDetails.Uri, manifestDetails.RootElementType);
                if (results != null)
                {
                    return results;
                }
                else
                {
                    return new IOMgmt.NetworkStats();
                }
            }
            return new IOMgmt.NetworkStats();
        }

        /// <summary>
        /// Get list of available network interface adapters on the device
        /// </summary>
        /// <returns>Adapters object that holds the adapters</returns>
        public IOMgmt.Adapters GetAdapters()
        {
            // Same rule as the other getters: with no manifest entry or no response, an empty
            // Adapters object is returned instead of null; its Adapter list is never null.
            IOMgmt.Adapters results = null;
            LedmManifestHelper.ManifestDetails manifestDetails = _ioMgmtManifest.GetAdaptersManifestDetails();
            if (manifestDetails != null)
            {
                results = (IOMgmt.Adapters)_ledmXmlObjManager.LedmManifestGetRequest(manifestDetails.Uri, manifestDetails.RootElementType);
            }
            if (results == null)
            {
                results = new IOMgmt.Adapters();
            }
            // The device response may leave out every adapter element. An empty array lets callers
            // loop up to Length without a null check, which the adapter scans below depend on.
            if (results.Adapter == null)
            {
                results.Adapter = new IOMgmt.Adapter[0];
            }
            return results;
        }

        /// <summary>
        /// Get the Wifi Profile Object
        /// </summary>
        /// <param name="id">Id of the profile</param>
        public IOMgmt.Profile GetSpecificProfile(string id)
        {
            // The id selects which profile's manifest details are returned. When there are none, a
            // blank Profile comes back rather than null.
            LedmManifestHelper.ManifestDetails manifestDetails = _ioMgmtManifest.GetWifiProfileManifestDetails(id);
            if (manifestDetails != null)
            {
                IOMgmt.Profile results = (IOMgmt.Profile)_ledmXmlObjManager.LedmManifestGetRequest(manifestDetails.Uri, manifestDetails.RootElementType);
                if (results != null)
                {
                    return results;
                }
                else
                {
                    return new IOMgmt.Profile();
                }
            }
            return new IOMgmt.Profile();
        }

        /// <summary>
        /// Get the list of profiles
        /// </summary>
        public IOMgmt.Profiles GetProfiles()
        {
            // Same pattern as the other getters: no manifest entry or no response gives an empty
            // Profiles object.
            LedmManifestHelper.ManifestDetails manifestDetails = _ioMgmtManifest.GetWifiProfilesManifestDetails();
            if (manifestDetails != null)
            {
                IOMgmt.Profiles results = (IOMgmt.Profiles)_ledmXmlObjManager.LedmManifestGetRequest(manifestDetails.Uri, manifestDetails.RootElementType);
                if (results != null)
                {
                    return results;
                }
                else
                {
                    return new IOMgmt.Profiles();
                }
            }
            return new IOMgmt.Profiles();
        }

        /// <summary>
        /// Get the available networks on the device
        /// </summary>
        public IOMgmt.WifiNetworks GetWifiNetworks()
        {
            // Returns an empty WifiNetworks when the manifest lists no networks resource or the
            // GET returns null.
            LedmManifestHelper.ManifestDetails maniDetails = _ioMgmtManifest.GetWifiNetworksManifestDetails();
            if (maniDetails != null)
            {
                IOMgmt.WifiNetworks results = (IOMgmt.WifiNetworks)_ledmXmlObjManager.LedmManifestGetRequest(maniDetails.Uri, maniDetails.RootElementType);
                if (results != null)
                {
                    return results;
                }
                else
                {
                    return new IOMgmt.WifiNetworks();
                }
            }
            return new IOMgmt.WifiNetworks();
        }

        /// <summary>
        /// The ssid is passed into the manifest lookup, so the query is narrowed to that network.
        /// The empty-object fallback is the same as in GetWifiNetworks.
        /// </summary>
        public IOMgmt.WifiNetworks GetWifiNetworksSSID(string ssid)
        {
            LedmManifestHelper.ManifestDetails maniDetails = _ioMgmtManifest.GetWifiNetworksSsidManifestDetails(ssid);
            if (maniDetails != null)
            {
                IOMgmt.WifiNetworks results = (IOMgmt.WifiNetworks)_ledmXmlObjManager.LedmManifestGetRequest(maniDetails.Uri, maniDetails.RootElementType);
                if (results != null)
                {
                    return results;
                }
                else
                {
                    return new IOMgmt.WifiNetworks();
                }
            }
            return new IOMgmt.WifiNetworks();
        }

        /// <summary>
        /// Uses a fresh instance, which reads the manifest again, and stops at the first adapter
        /// whose port type contains "ethernet" in any case and which reports IsConnected. For
        /// example, adapters with port types "Wifi" and "Ethernet" (connected) give true on the
        /// second adapter. The result is false when IoMgmt is unsupported or no adapter matches.
        /// </summary>
        public bool GetIsEthernetCableConnected()
        {
            bool isEthernetCableConnected = false;
            LedmIoMgmtInterface ledmIoMgmt = new LedmIoMgmtInterface(_ledmXmlObjManager);
            if (ledmIoMgmt.Supported)
            {
                IOMgmt.Adapters results = ledmIoMgmt.GetAdapters();
                for (int index = 0; index < results.Adapter.Length; index++)
                {
                    IOMgmt.Adapter adapter = results.Adapter[index];
                    if (adapter.HardwareConfig.DeviceConnectivityPortType.ToLowerInvariant().Contains("ethernet") &&
                        adapter.HardwareConfig.IsConnected)
                    {
                        isEthernetCableConnected = true;
                        break;
                    }
                }
            }
            return isEthernetCableConnected;
        }





        /// <summary>
        /// Wireless counts as supported if any adapter's hardware name contains "wifi" in any case.
        /// Matching is on Name, not on the port type used by the ethernet check.
        /// </summary>
        public bool GetIsWirelessSupported()
        {
            bool isWirelessSupported = false;
            LedmIoMgmtInterface ledmIoMgmt = new LedmIoMgmtInterface(_ledmXmlObjManager);
            if (ledmIoMgmt!=null && ledmIoMgmt.Supported)
            {
                IOMgmt.Adapters results = ledmIoMgmt.GetAdapters();
                for (int index = 0; index < results.Adapter.Length; index++)
                {
                    IOMgmt.Adapter adapter = results.Adapter[index];
                    if (adapter.HardwareConfig.Name.ToLowerInvariant().Contains("wifi"))
                    {
                        isWirelessSupported=true;
                        break;
                    }
                }
            }
            return isWirelessSupported;
        }



        /// <summary>
        /// Only the first adapter whose name contains "wifi" is checked. If its
        /// IsConnectedSpecified flag is false, the loop ends and the result stays false, so an
        /// unreported state reads as not associated. Otherwise IsConnected is returned as-is.
        /// </summary>
        public bool GetIsDeviceAssociatedWithANetwork()
        {
            bool isDeviceAssociatedWithANetwork = false;
            LedmIoMgmtInterface ledmIoMgmt = new LedmIoMgmtInterface(_ledmXmlObjManager);
            if (ledmIoMgmt.Supported)
            {
                IOMgmt.Adapters results = ledmIoMgmt.GetAdapters();
                for (int index = 0; index < results.Adapter.Length; index++)
                {
                    IOMgmt.Adapter adapter = results.Adapter[index];
                    if (adapter.HardwareConfig.Name.ToLowerInvariant().Contains("wifi"))
                    {
                        if (!adapter.HardwareConfig.IsConnectedSpecified)
                            break;
                        isDeviceAssociatedWithANetwork = adapter.HardwareConfig.IsConnected;
                        break;
                    }
                }
            }
            return isDeviceAssociatedWithANetwork;
        }

        /// <summary>
        /// Fetches the wifi VSA code list, with the same empty-object fallback when there is no
        /// manifest entry or no response.
        /// </summary>
        public IOMgmt.VsaCodes GetVSAErrorCodes()
        {
            LedmManifestHelper.ManifestDetails maniDetails = _ioMgmtManifest.GetWifiVsaCodesManifestDetails();
            if (maniDetails != null)
            {
                IOMgmt.VsaCodes results = (IOMgmt.VsaCodes)_ledmXmlObjManager.LedmManifestGetRequest(maniDetails.Uri, maniDetails.RootElementType);
                if (results != null)
                {
                    return results;
                }
                else
                {
                    return new IOMgmt.VsaCodes();
                }
            }
            return new IOMgmt.VsaCodes();
        }

        /// <summary>
        /// The PUT body carries only a HardwareConfig with Power set to on, and PowerSpecified is
        /// set so that Power is marked as present. Success is judged by reading the adapters back,
        /// not by the PUT call.
        /// </summary>
        public bool SetWifiAdapterRadioOn()
        {
            bool isWifiAdapterRadioOn = false;
            IOMgmt.Adapter adapter = new IOMgmt.Adapter();
            adapter.HardwareConfig = new IOMgmt.HardwareConfig();
            adapter.HardwareConfig.Power = Com.HP.HPXML.DD.OnOff.on;
            adapter.HardwareConfig.PowerSpecified = true;
            
            LedmManifestHelper.ManifestDetails maniDetails = _ioMgmtManifest.GetWifiAdapterManifestDetails();
            if (maniDetails != null)
            {
                // If the manifest has no wifi adapter entry, no PUT is sent and the method returns
                // false.
                _ledmXmlObjManager.LedmManifestPutRequest(maniDetails.Uri, adapter);

                LedmIoMgmtInterface ledmIoMgmt = new LedmIoMgmtInterface(_ledmXmlObjManager);

                IOMgmt.Adapters results = ledmIoMgmt.GetAdapters();
                for (int index = 0; index < results.Adapter.Length; index++)
                {
                    IOMgmt.Adapter adapterResult = results.Adapter[index];
                    // Only the first adapter named with "wifi" decides the result: true if its
                    // Power reads on after the PUT, false otherwise.
                    if (adapterResult.HardwareConfig.Name.ToLowerInvariant().Contains("wifi"))
                    {
                        if (!(adapterResult.HardwareConfig.Power == Com.HP.HPXML.DD.OnOff.on))
                        {
                            break;
                        }
                        isWifiAdapterRadioOn = true;
                        break;
                    }
                }
            }
            return isWifiAdapterRadioOn;
        }


        /// <summary>
        /// Builds a Profile whose AdapterProfile item is a WifiProfile with ASCII-encoded SSID
        /// bytes, the given encryption type, and the passphrase wrapped as a WpaPassPhraseInfo key.
        /// The profile is PUT to the active profile URI.
        /// </summary>
        public bool SetWifiNetworkAssociation(string ssid, DDWIFI.EncryptionType encryption, string passPhrase)
        {
            bool isPutSuccessful = false;


            IOMgmt.Profile profile = new IOMgmt.Profile();

            profile.AdapterProfile = new IOMgmt.AdapterProfile();


            IOMgmt.WifiProfile wifiProf = new IOMgmt.WifiProfile();
            wifiProf.SSID = System.Text.Encoding.ASCII.GetBytes(ssid);
            wifiProf.EncryptionType = encryption; ;

            IOMgmt.KeyInfo keyInfo = new IOMgmt.KeyInfo();
            IOMgmt.WpaPassPhraseInfo wpaPassPhraseInfo = new IOMgmt.WpaPassPhraseInfo();
            wpaPassPhraseInfo.PassPhrase = System.Text.Encoding.ASCII.GetBytes(passPhrase);

            keyInfo.Item = wpaPassPhraseInfo;

            wifiProf.KeyInfo = keyInfo;

            profile.AdapterProfile.Item = wifiProf;

            LedmManifestHelper.ManifestDetails maniDetails = _ioMgmtManifest.GetWifiActiveProfileManifestDetails();
            if (maniDetails != null)
            {
                _ledmXmlObjManager.LedmManifestPutRequest(maniDetails.Uri, profile);

                //Now check if the put request went thru
                IOMgmt.Profile pPutCheckProfile = (IOMgmt.Profile)_ledmXmlObjManager.LedmManifestGetRequest(maniDetails.Uri, maniDetails.RootElementType);

                // Success means the active profile read back has an SSID that decodes, as ASCII,
                // to a string equal to the requested one under case-sensitive ordinal comparison.
                // For example, "Lab" is sent as bytes 76, 97, 98, and reading those bytes back
                // decodes to "Lab", which gives true. A null read-back or no manifest entry gives
                // false.
                if (pPutCheckProfile != null)
                {
                    byte[] rdSSIDByteArr = ((IOMgmt.WifiProfile)pPutCheckProfile.AdapterProfile.Item).SSID;
                    string rdSSID = System.Text.Encoding.ASCII.GetString(rdSSIDByteArr);

                    if (ssid.Equals(rdSSID))
                    {
                        isPutSuccessful = true;
                       
                    }
                }

            }
            return isPutSuccessful; 
            
        }

        /// <summary>
        /// Always throws. This interface only reads and writes through manifest GET and PUT
        /// requests, never through XML extraction.
        /// </summary>
        public override string ExtractXmlData()
        {
            throw new System.NotSupportedException("set operation not supported with Manifest");
        }
        /// <summary>
        /// Carries every GET and PUT request and is passed on to the helper instances created
        /// inside the boolean checks.
        /// </summary>
        private LedmXmlObjectManager _ledmXmlObjManager;
        /// <summary>
        /// Supplies each resource's URI and root element type. It is assigned only when the
        /// constructor managed to read the manifest.
        /// </summary>
        private hpLedmIoMgmt _ioMgmtManifest;
    }
}
