/*
 * Wraps the I/O management manifest. Construction checks the discovery tree for this interface,
 * picks a supported schema version, deserializes the raw XML into a Manifest and hands it to a
 * version-specific helper. Every Get method then forwards to that helper, so each one depends on
 * construction having reached the V1 case. When the interface is absent, only Supported is cleared
 * and the helper stays null. The object is read-only: ExtractXmlData refuses to produce XML.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects.Interfaces;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class hpLedmIoMgmt : LowEndDataModel
    {
        /// <summary>
        /// Assigned only in the V1 branch of the constructor. It stays null when the interface is
        /// unsupported or another version was chosen, so callers should check Supported before any
        /// Get call.
        /// </summary>
        private IoMgmtManifestHelper1 _ioMgmtManifest;
        /// <summary>
        /// Manifest schema namespace, registered as the single version this class accepts.
        /// </summary>
        private static readonly String V1 = "http://www.hp.com/schemas/imaging/con/ledm/manifest/2009/03/24";

        /// <summary>
        /// Candidate tree types passed to DetermineBestInterfaceVersion; Manifest is the only
        /// entry.
        /// </summary>
        private static readonly Type[] SupportedInterfaceTypes = {typeof (Manifest)};

        /// <summary>
        /// Defaults that every public construction starts from through this(). Supported begins
        /// true and is cleared only when discovery lacks the interface.
        /// </summary>
        private hpLedmIoMgmt()
        {
            Supported = true;
            RegisterVersions = new[] {V1};
        }

        public hpLedmIoMgmt(Byte[] interfaceData, hpLedmDiscoveryTree discoveryTree) : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // Checked before interfaceData, so a null byte array is tolerated when the interface
            // is not listed. The object then returns with Supported false and no helper.
            if (!discoveryTree.DoesInterfaceExist(GetType()))
            {
                Supported = false;
                return;
            }

            if (interfaceData == null)
            {
                throw new InvalidOperationException("interfaceData parameter cannot be null");
            }

            // TreeTypeVersion is read right after this call. If it or its TreeType is unset, the
            // constructor throws NotSupportedException instead of deserializing.
            DetermineBestInterfaceVersion(SupportedInterfaceTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                // The result is read back through XmlTreeObject and cast to Manifest below.
                DeserializeXmlIntoObject(interfaceData, TreeTypeVersion.TreeType);

                // Only V1 creates a helper. Any other version leaves _ioMgmtManifest null without
                // raising an error.
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _ioMgmtManifest = new IoMgmtManifestHelper1((Manifest) XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of Manifest not supported");
            }
        }

        /// <summary>
        /// Always throws, so this class cannot turn the manifest back into XML.
        /// </summary>
        public override String ExtractXmlData()
        {
            throw new NotSupportedException("set operation not supported with Manifest");
        }


        public String[] GetInterfaceNamespaces()
        {
            return _ioMgmtManifest.GetInterfaceNamespaces();
        }

        public LedmManifestHelper.ManifestDetails GetIoMgmtCapManifestDetails()
        {
            return _ioMgmtManifest.GetIoMgmtCapManifestDetails();
        }

        public LedmManifestHelper.ManifestDetails GetIoConfigManifestDetails()
        {
            return _ioMgmtManifest.GetIoConfigManifestDetails();
        }

        public LedmManifestHelper.ManifestDetails GetAdaptersManifestDetails()
        {
            return _ioMgmtManifest.GetAdaptorsManifestDetails();
        }

        public LedmManifestHelper.ManifestDetails GetWifiAdapterManifestDetails()
        {
            return _ioMgmtManifest.GetWifiAdapterManifestDetails();
        }

        public LedmManifestHelper.ManifestDetails GetWifiAdapterNetworkStatsManifestDetails()
        {
            return _ioMgmtManifest.GetWifiAdaptorNetworkStatsManifestDetails();
        }

        public LedmManifestHelper.ManifestDetails GetWifiProfilesManifestDetails()
        {
            return _ioMgmtManifest.GetWifiProfilesManifestDetails();
        }

        public LedmManifestHelper.ManifestDetails GetWifiActiveProfileManifestDetails()
        {
            return _ioMgmtManifest.GetWifiActiveProfileManifestDetails();
        }

        /// <summary>
        /// The id is passed through unchanged; the helper decides how it selects a profile.
        /// </summary>
        public LedmManifestHelper.ManifestDetails GetWifiProfileManifestDetails(String id)
        {
            return _ioMgmtManifest.GetWifiProfileManifestDetails(id);
        }

        public LedmManifestHelper.ManifestDetails GetWifiNetworksManifestDetails()
        {
            return _ioMgmtManifest.GetWifiNetworksManifestDetails();
        }

        public LedmManifestHelper.ManifestDetails GetWifiNetworksSsidManifestDetails(String id)
        {
            return _ioMgmtManifest.GetWifiNetworksSsidManifestDetails(id);
        }

        public LedmManifestHelper.ManifestDetails GetWifiVsaCodesManifestDetails()
        {
            return _ioMgmtManifest.GetWifiVsaCodesManifestDetails();
        }

        public LedmManifestHelper.ManifestDetails GetWPSPinSessionManifestDetails()
        {
            return _ioMgmtManifest.GetWPSPinSessionManifestDetails();
        }

        public LedmManifestHelper.ManifestDetails GetWPSPinSessionManifestDetails(String id)
        {
            return _ioMgmtManifest.GetWPSPinSessionManifestDetails(id);
        }

        public LedmManifestHelper.ManifestDetails GetWPSPushButtonSessionManifestDetails()
        {
            return _ioMgmtManifest.GetWPSPushButtonSessionManifestDetails();
        }

        public LedmManifestHelper.ManifestDetails GetWPSPushButtonSessionManifestDetails(String id)
        {
            return _ioMgmtManifest.GetWPSPushButtonSessionManifestDetails(id);
        }

        public LedmManifestHelper.ManifestDetails GetEthernetAdapterManifestDetails()
        {
            return _ioMgmtManifest.GetEthernetAdapterManifestDetails();
        }

        public LedmManifestHelper.ManifestDetails GetEthernetAdapterNetworkStatsManifestDetails()
        {
            return _ioMgmtManifest.GetEthernetAdapterNetworkStatsManifestDetails();
        }

    } // end hpLedmIoMgmt class
} // end namespace
