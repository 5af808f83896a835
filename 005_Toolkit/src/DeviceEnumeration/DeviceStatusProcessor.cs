using System;
using System.Collections;
using System.Reflection;
using Toolkit.EWS.Xml.Static;

namespace Toolkit.DeviceEnumeration
{
	/// <summary>
	/// Turns the status codes a device reports into status lines and one severity. Each code is
	/// looked up among the DeviceStatusSupport codes of the device's static tree; the name of the
	/// matching entry (DevStatusTonerLowBlack, ...) gives the line, through the device's string
	/// map, and its kind gives the severity. A code the tree does not list reads as
	/// DevStatusUnknown.
	/// </summary>
	public class DeviceStatusProcessor
	{
		/// <summary>
		/// Parts of a status name that mark a normal state or a warning; any other state is an
		/// error (out, missing, jam, door open, failures, ...).
		/// </summary>
		private static readonly string[] NormalStates = { "Ready", "Initializing", "CancelingJob", "Printing", "Cleaning", "CoolDown", "Calibration" };
		private static readonly string[] WarningStates = { "TonerLow", "Override", "NonHP", "Used", "MostlyDead", "ManualFeed", "ManualDuplex", "Warn", "Unknown" };

		private DeviceStatusSeverity _severity = DeviceStatusSeverity.Normal;
		private string[] _statusMessages;

		public DeviceStatusProcessor(ClientDevice device, int code, StaticTree staticTree)
			: this(device, new int[] { code }, staticTree)
		{
		}

		public DeviceStatusProcessor(ClientDevice device, int[] codes, StaticTree staticTree)
		{
			ArrayList messages = new ArrayList();

			foreach (int code in codes)
			{
				string name = GetStatusName(code, staticTree.DeviceStatusSupport);
				messages.Add(device.GetString(name));

				DeviceStatusSeverity severity = GetSeverity(name);
				if (severity > _severity)
				{
					_severity = severity;
				}
			}
			_statusMessages = (string[])messages.ToArray(typeof(string));
		}

		/// <summary>
		/// The most serious severity among the codes.
		/// </summary>
		public DeviceStatusSeverity Severity
		{
			get
			{
				return _severity;
			}
		}

		/// <summary>
		/// One line for each code, in the order of the codes.
		/// </summary>
		public string[] StatusMessages
		{
			get
			{
				return _statusMessages;
			}
		}

		public int NumStatusLines
		{
			get
			{
				return _statusMessages.Length;
			}
		}

		/// <summary>
		/// The name of the first status entry the device stated with this code.
		/// </summary>
		private static string GetStatusName(int code, DeviceStatusDefinitions support)
		{
			if (support != null)
			{
				Type supportType = support.GetType();

				foreach (FieldInfo field in supportType.GetFields(BindingFlags.Public | BindingFlags.Instance))
				{
					if (field.FieldType == typeof(int) && (int)field.GetValue(support) == code)
					{
						FieldInfo specified = supportType.GetField(field.Name + "Specified");

						if (specified == null || (bool)specified.GetValue(support))
						{
							return field.Name;
						}
					}
				}
			}
			return "DevStatusUnknown";
		}

		private static DeviceStatusSeverity GetSeverity(string name)
		{
			foreach (string state in NormalStates)
			{
				if (name.IndexOf(state) >= 0)
				{
					return DeviceStatusSeverity.Normal;
				}
			}
			foreach (string state in WarningStates)
			{
				if (name.IndexOf(state) >= 0)
				{
					return DeviceStatusSeverity.Warning;
				}
			}
			return DeviceStatusSeverity.Error;
		}
	}
}
