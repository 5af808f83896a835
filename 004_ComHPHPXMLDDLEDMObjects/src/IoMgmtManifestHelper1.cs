using System;
using Com.HP.HPXML.DD.LEDMObjects.Interfaces;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// This class gives the Manifest helper interface for IO Mgmt relevant manifests.
	/// </summary>
	public class IoMgmtManifestHelper1 : LedmManifestHelper
	{
		/// <summary>
		/// Kept next to the base class copy so this helper keeps its own reference to the manifest.
		/// </summary>
		private readonly Manifest _ioMgmtManifest;

		/// <summary>
		/// The namespace prefix and assembly name tell the base class where the IO Mgmt tree types
		/// are found.
		/// </summary>
		public IoMgmtManifestHelper1(Manifest ioMgmtManifest)
			: base(ioMgmtManifest, "Com.HP.HPXML.DD.LEDMObjects.IOMgmt.", "LEDMXMLObjects")
		{
			_ioMgmtManifest = ioMgmtManifest;
		}

		/// <summary>
		/// Returns the interface namespaces listed in this manifest.
		/// </summary>
		public string[] GetInterfaceNamespaces()
		{
			return GetManifestInterfaceNamespaces();
		}

		#region IO Mgmt Level Manifests

		/// <summary>
		/// A Manifest Element representing the IO Mgmt capabilities.
		/// </summary>
		public LedmManifestHelper.ManifestDetails GetIoMgmtCapManifestDetails()
		{
			return GetManifestDetails(new String[] {"IoMgmtCap"});
		}

		/// <summary>
		/// A Manifest Element representing the IO Config.
		/// </summary>
		public LedmManifestHelper.ManifestDetails GetIoConfigManifestDetails()
		{
			return GetManifestDetails(new String[] {"IoConfig"});
		}

		/// <summary>
		/// A Manifest Element representing the adapter list.
		/// </summary>
		public LedmManifestHelper.ManifestDetails GetAdaptorsManifestDetails()
		{
			return GetManifestDetails(new String[] {"Adapters"});
		}

		/// <summary>
		/// A Manifest Element representing the Wifi adapter.
		/// </summary>
		public LedmManifestHelper.ManifestDetails GetWifiAdapterManifestDetails()
		{
			// Each path lists element names from the top of the manifest down, so a Wi-Fi adapter
			// entry is looked up under Adapters.
			return GetManifestDetails(new String[] {"Adapters", "WifiAdapter"});
		}

		/// <summary>
		/// A Manifest Element representing the Wifi adapter network statistics.
		/// </summary>
		public LedmManifestHelper.ManifestDetails GetWifiAdaptorNetworkStatsManifestDetails()
		{
			return GetManifestDetails(new String[] {"Adapters", "WifiAdapter", "NetworkStats"});
		}

		/// <summary>
		/// A Manifest Element representing the Wifi profiles.
		/// </summary>
		public LedmManifestHelper.ManifestDetails GetWifiProfilesManifestDetails()
		{
			return GetManifestDetails(new String[] {"Adapters", "WifiAdapter", "Profiles"});
		}

		/// <summary>
		/// A Manifest Element representing the active Wifi profile.
		/// </summary>
		public LedmManifestHelper.ManifestDetails GetWifiActiveProfileManifestDetails()
		{
			LedmManifestHelper.ManifestDetails details = GetManifestDetails(new String[] {"Adapters", "WifiAdapter", "Profiles", "ActiveProfile"});
			// The active profile resource holds a Profile document.
			if (details != null)
			{
				details.RootElementType = typeof(IOMgmt.Profile);
			}
			return details;
		}

		/// <summary>
		/// A Manifest Element representing a single Wifi profile.
		/// </summary>
		public LedmManifestHelper.ManifestDetails GetWifiProfileManifestDetails(string id)
		{
			// The id is appended as a path segment, so an id of 3 selects the resource suffix "/3"
			// under the Profile entry.
			return GetManifestDetails(new String[] {"Adapters", "WifiAdapter", "Profiles", "Profile"}, "/" + id);
		}

		/// <summary>
		/// A Manifest Element representing the Wifi networks.
		/// </summary>
		public LedmManifestHelper.ManifestDetails GetWifiNetworksManifestDetails()
		{
			return GetManifestDetails(new String[] {"Adapters", "WifiAdapter", "WifiNetworks"});
		}

		/// <summary>
		/// A Manifest Element representing a Wifi network by SSID.
		/// </summary>
		public LedmManifestHelper.ManifestDetails GetWifiNetworksSsidManifestDetails(string id)
		{
			// The last name repeats WifiNetworks to reach the per-network entry, and the suffix
			// becomes "/SSID=" plus the id, for example "/SSID=home".
			return GetManifestDetails(new String[] {"Adapters", "WifiAdapter", "WifiNetworks", "WifiNetworks"},
				"/SSID=" + id);
		}

		/// <summary>
		/// A Manifest Element representing the Wifi VSA codes.
		/// </summary>
		public LedmManifestHelper.ManifestDetails GetWifiVsaCodesManifestDetails()
		{
			return GetManifestDetails(new String[] {"Adapters", "WifiAdapter", "VsaCodes"});
		}

		/// <summary>
		/// A Manifest Element representing the WPS pin sessions.
		/// </summary>
		public LedmManifestHelper.ManifestDetails GetWPSPinSessionManifestDetails()
		{
			return GetManifestDetails(new String[] {"Adapters", "WifiAdapter", "WPSPinSession"});
		}

		/// <summary>
		/// A Manifest Element representing a single WPS pin session.
		/// </summary>
		public LedmManifestHelper.ManifestDetails GetWPSPinSessionManifestDetails(string id)
		{
			// The repeated WPSPinSession name selects the single-session entry inside the
			// collection, with the id added as "/" plus the id.
			return GetManifestDetails(new String[] {"Adapters", "WifiAdapter", "WPSPinSession", "WPSPinSession"},
				"/" + id);
		}

		/// <summary>
		/// A Manifest Element representing the WPS push button sessions.
		/// </summary>
		public LedmManifestHelper.ManifestDetails GetWPSPushButtonSessionManifestDetails()
		{
			return GetManifestDetails(new String[] {"Adapters", "WifiAdapter", "WPSPushButtonSession"});
		}

		/// <summary>
		/// A Manifest Element representing a single WPS push button session.
		/// </summary>
		public LedmManifestHelper.ManifestDetails GetWPSPushButtonSessionManifestDetails(string id)
		{
			// As with PIN sessions, the repeated name reaches one push button session and the id
			// forms the "/" suffix.
			return
				GetManifestDetails(new String[] {"Adapters", "WifiAdapter", "WPSPushButtonSession", "WPSPushButtonSession"},
					"/" + id);
		}

		/// <summary>
		/// A Manifest Element representing the Ethernet adapter.
		/// </summary>
		public LedmManifestHelper.ManifestDetails GetEthernetAdapterManifestDetails()
		{
			return GetManifestDetails(new String[] {"Adapters", "EthernetAdapter"});
		}

		/// <summary>
		/// A Manifest Element representing the Ethernet adapter network statistics.
		/// </summary>
		public LedmManifestHelper.ManifestDetails GetEthernetAdapterNetworkStatsManifestDetails()
		{
			return GetManifestDetails(new String[] {"Adapters", "EthernetAdapter", "NetworkStats"});
		}

		#endregion
	}
}
