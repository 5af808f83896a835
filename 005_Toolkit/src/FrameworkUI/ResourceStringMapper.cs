using System.Globalization;
using Toolkit.FrameworkUI;

namespace Toolkit.FrameworkUI
{
	/// <summary>
	///  This mapper class is used to find the construct by the resource keyword.
	/// </summary>
	public class ResourceStringMapper
	{
		private DeviceStringMap _dsm;
		private Toolkit.AppTools.StringFactory _resources;

		/// <summary>
		/// Constructor
		/// </summary>
		public ResourceStringMapper(Toolkit.AppTools.StringFactory resource, DeviceStringMap dsm)
		{
			_dsm = dsm;
			_resources = resource;
		}

		/// <summary>
		/// Gets a construct based on a resource key.
		/// </summary>
		/// <param name="strKey">Key to construct</param>
		/// <returns>Koncept in the form of a string</returns>
		public string GetString(string strKey)
		{
			if (strKey != null)
			{
				// The device map turns a key into a resource key. With {"eMode": "res_Mode"},
				// GetString("eMode") looks up "res_Mode", and an unmapped "res_Off" is looked up
				// as itself.
				string result = (string) _dsm[strKey];

				if (result == null)
				{
					result = strKey;
				}

				return _resources.GetString(result);
			}

			// A null key returns empty without touching the resources.
			return string.Empty;
		}

		/// <summary>
		/// Gets a construct based on a resource key.
		/// </summary>
		/// <param name="strKey">Key to construct</param>
		/// <returns>Koncept in the form of a string</returns>
		public string GetDSM(string strKey)
		{
			// This returns null for unmapped keys, which ComboBoxEnumEntryMapper uses to skip
			// fields. A null key throws ArgumentNullException.
			return (string) _dsm[strKey];
		}

		/// <summary>
		/// gets the mapper for the device
		/// </summary>
		/// <returns>the mapper for the device</returns>
		public DeviceStringMap GetDeviceStringMap()
		{
			return _dsm;
		}

		/// <summary>
		/// retreives the associated string construct for a given string key.
		/// </summary>
		/// <param name="strKey">The key to the string that we are looking for.</param>
		/// <returns>the associated string constructor for the given string key.</returns>
		public string GetResource(string strKey)
		{
			// This bypasses the device map; the key must already be a resource key.
			return _resources.GetString(strKey);
		}

		/// <summary>
		/// Retreives the current culture assoiciated with the string contructors.
		/// </summary>
		/// <returns>the current culture of the string space.</returns>
		public CultureInfo CurrentCulture()
		{
			return _resources.CurrentCulture;
		}

		/// <summary>
		/// The current language being used for the string mapper.
		/// </summary>
		/// <returns>the current language.</returns>
		public string Language()
		{
			return _resources.Language;
		}


	}
	                                                        

}
