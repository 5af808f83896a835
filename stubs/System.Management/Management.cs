// Stand-in for WMI's printer query (System.Management's ManagementObjectSearcher on
// "select * from Win32_Printer"), which Mono does not implement. The installed printers are
// the lines "Name|DriverName|PortName" of the plain text file that the environment variable
// TOOLKIT_PRINTERS names; blank lines and lines starting with '#' are skipped. Without the
// variable or the file no printer is installed.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
	public class ManagementObjectSearcher : IDisposable
	{
		private string _query;

		public ManagementObjectSearcher(string queryString)
		{
			_query = queryString;
		}

		/// <summary>
		/// One object per installed printer, with the properties Name, DriverName and PortName.
		/// </summary>
		public ManagementObject[] Get()
		{
			if (!_query.Trim().Equals("select * from Win32_Printer", StringComparison.OrdinalIgnoreCase))
				throw new NotSupportedException("only the Win32_Printer query is answered: " + _query);

			List<ManagementObject> printers = new List<ManagementObject>();
			string listFile = Environment.GetEnvironmentVariable("TOOLKIT_PRINTERS");
			if (string.IsNullOrEmpty(listFile) || !File.Exists(listFile))
				return printers.ToArray();

			foreach (string line in File.ReadAllLines(listFile))
			{
				if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#"))
					continue;
				string[] fields = line.Split('|');
				PropertyDataCollection properties = new PropertyDataCollection();
				properties.Add(new PropertyData("Name", fields[0].Trim()));
				properties.Add(new PropertyData("DriverName", fields[1].Trim()));
				properties.Add(new PropertyData("PortName", fields[2].Trim()));
				printers.Add(new ManagementObject(properties));
			}
			return printers.ToArray();
		}

		public void Dispose()
		{
		}
	}

	public class ManagementObject : IDisposable
	{
		private PropertyDataCollection _properties;

		internal ManagementObject(PropertyDataCollection properties)
		{
			_properties = properties;
		}

		public PropertyDataCollection Properties
		{
			get { return _properties; }
		}

		public void Dispose()
		{
		}
	}

	public class PropertyDataCollection
	{
		private Dictionary<string, PropertyData> _properties = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);

		internal void Add(PropertyData property)
		{
			_properties[property.Name] = property;
		}

		public PropertyData this[string propertyName]
		{
			get
			{
				PropertyData property;
				if (!_properties.TryGetValue(propertyName, out property))
					throw new KeyNotFoundException("Not found: " + propertyName);
				return property;
			}
		}
	}

	public class PropertyData
	{
		internal PropertyData(string name, object value)
		{
			Name = name;
			Value = value;
		}

		public string Name { get; private set; }

		public object Value { get; private set; }
	}
}
