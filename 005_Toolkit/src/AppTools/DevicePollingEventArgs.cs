using System;

using Toolkit.HTTP;

namespace Toolkit.AppTools
{
	/// <summary>
	/// Summary description for DevicePollingEventArgs.
	/// </summary>
	public class DevicePollingEventArgs : EventArgs
	{
		/// <summary>
		/// Both values are set only by the constructor and exposed through get-only properties, so
		/// a handler cannot change what the sender reported.
		/// </summary>
		private string m_devAddress;
		private bool m_pollingOnOff;

		/// <summary>
		/// Instantiates a new DevicePollingEventArgs.
		/// </summary>
		/// <param name="devAddress">The device address.</param>
		/// <param name="onOff">The device polling state.</param>
		public DevicePollingEventArgs(string devAddress, bool onOff)
		{
			m_devAddress = devAddress;
			m_pollingOnOff = onOff;
		}

		/// <summary>
		/// Gets the device address.
		/// </summary>
		public string DeviceAddress
		{
			get
			{
				return m_devAddress;
			}
		}

		/// <summary>
		/// Gets the device polling state.
		/// </summary>
		public bool PollingState
		{
			get
			{
				return m_pollingOnOff;
			}
		}
	}
}
