using System;
using System.Collections.Generic;
using System.IO;

namespace Com.HP.PLS.UsageTracking.PE
{
	/// <summary>
	/// Reads the opt-in entries from an ini file (usg.ini): one section per instance ID, with the
	/// keys OptIn (1: opted in) and DataFolder. Key names ignore case; lines starting with ';' or '#'
	/// are comments.
	/// </summary>
	public class IniFileOptInLoader : OptInLoader
	{
		public IniFileOptInLoader(String path)
		{
			String section = null;
			Dictionary<String, String> keys = null;

			foreach (String rawLine in File.ReadAllLines(path))
			{
				String line = rawLine.Trim();

				if (line.StartsWith("[") && line.EndsWith("]"))
				{
					AddSection(section, keys);
					section = line.Substring(1, line.Length - 2);
					keys = new Dictionary<String, String>(StringComparer.OrdinalIgnoreCase);
				}
				else if (section != null && line.IndexOf('=') > 0 && !line.StartsWith(";") && !line.StartsWith("#"))
				{
					Int32 separator = line.IndexOf('=');
					keys[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
				}
			}
			AddSection(section, keys);
		}

		private void AddSection(String section, Dictionary<String, String> keys)
		{
			if (section != null)
			{
				String optIn, dataFolder;
				keys.TryGetValue("OptIn", out optIn);
				keys.TryGetValue("DataFolder", out dataFolder);
				Add(section, optIn, dataFolder);
			}
		}
	}
}
