namespace Toolkit.DeviceEnumeration
{
using System;
using System.Collections;

  /// <summary><p>Title: Device Enumeration Event.</p>
	/// <p> Description: </p></summary>
	public class DevEnumEventArgs : EventArgs
	{
		#region Properties
		/// <summary>
		/// The setter can replace the details table after construction.
		/// </summary>
		public Hashtable DevEnumDetails
		{
			get {return m_mapEnumDetails;}
			set {m_mapEnumDetails=value;}
		}
		#endregion

		#region Constructor
		public DevEnumEventArgs(uint cumulativeDeviceCount, Hashtable newDetails)
		{
      // The cumulative count is stored but has no accessor here.
      m_uiCumulativeDevCount = cumulativeDeviceCount;
      // The table is stored as given, so changes by the caller are seen here; null is accepted.
      m_mapEnumDetails       =newDetails;
		}
		#endregion

    #region Data Mebers
    private uint      m_uiCumulativeDevCount;
    private Hashtable m_mapEnumDetails;
    #endregion
	}

  /// <summary>
  /// Notifies the RawProcAreaController that a device has been enumerated.
  /// </summary>
  public delegate void EnumOccurredHandler(object sender, DevEnumEventArgs e);

  /// <summary>Used to inform that the device info has been updated and we can continue with the process.</summary>
  public delegate void InfoRetrieved(object sender, EventArgs e);

}
