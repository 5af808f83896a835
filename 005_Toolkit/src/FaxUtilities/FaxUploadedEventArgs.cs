using System;

namespace Toolkit.FaxUtilities
{
	/// <summary>
	/// The device and the fax log entry of an uploaded fax.
	/// </summary>
	public class FaxUploadedEventArgs : EventArgs
	{
		private string		m_deviceAddress;
		private FaxLogEntry	m_faxLogEntry;

		public FaxUploadedEventArgs(string deviceAddress, FaxLogEntry faxLogEntry)
		{
			m_deviceAddress	= deviceAddress;
			m_faxLogEntry	= faxLogEntry;
		}

		public string DeviceAddress
		{
			get { return m_deviceAddress; }
		}

		public FaxLogEntry FaxLogEntry
		{
			get { return m_faxLogEntry; }
		}
	}
}
