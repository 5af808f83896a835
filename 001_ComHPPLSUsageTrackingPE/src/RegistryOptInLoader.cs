using System;
using Microsoft.Win32;

namespace Com.HP.PLS.UsageTracking.PE
{
	/// <summary>
	/// Reads the opt-in entries from the registry: HKLM\SOFTWARE\HP\Mars\usg has one subkey per
	/// instance, with the values InstanceID, OptIn (1: opted in) and DataFolder. No key, no entries.
	/// </summary>
	public class RegistryOptInLoader : OptInLoader
	{
		private const String _keyName = @"SOFTWARE\HP\Mars\usg";

		public RegistryOptInLoader()
		{
			using (RegistryKey usgKey = Registry.LocalMachine.OpenSubKey(_keyName))
			{
				if (null != usgKey)
				{
					foreach (String subKeyName in usgKey.GetSubKeyNames())
					{
						using (RegistryKey instanceKey = usgKey.OpenSubKey(subKeyName))
						{
							Add(Convert.ToString(instanceKey.GetValue("InstanceID", String.Empty)), instanceKey.GetValue("OptIn"), instanceKey.GetValue("DataFolder"));
						}
					}
				}
			}
		}
	}
}
