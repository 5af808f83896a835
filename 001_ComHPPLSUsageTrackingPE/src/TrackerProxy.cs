using System;
using System.IO;
using Toolkit.DeviceEnumeration;

namespace Com.HP.PLS.UsageTracking.PE
{
	/// <summary>
	/// One tracked device: registered with Mars under its serial number, with its product usage
	/// tracked in a data folder of its own.
	/// </summary>
	public class TrackerProxy : Interop.MarsCore.IUsageStorageCallback
	{
		/// <summary>
		/// Mars client name; it is also the folder of the instances' data folders, which the opt-in
		/// check looks for.
		/// </summary>
		private const String _clientName = "HP UT LEDM";

		private ClientDevice _clientDevice;
		private String _instanceID;

		/// <summary>
		/// Registers the device, which must be connected: model, serial number and firmware are read
		/// from it.
		/// </summary>
		public TrackerProxy(ClientDevice clientDevice, IMarsWrapper marsWrapper)
		{
			_clientDevice = clientDevice;
			_instanceID = clientDevice.ProductSerialNumber;

			String dataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "HP", _clientName, _instanceID);

			marsWrapper.RegisterInstance(_clientName, _instanceID, 1, clientDevice.ModelName,
				"Printer", "LEDM", clientDevice.Model, _instanceID, dataFolder,
				(String)clientDevice["Connection"], clientDevice.FirmwareDatecode, this);
			marsWrapper.AddTrackedSet(_instanceID, Interop.MarsCore.HPCUE_TrackedSetEnum.HPCUE_ProductUsage,
				Interop.MarsCore.SnapshotHistoryEnum.SnapshotHistory_Latest);
		}

		public ClientDevice ClientDevice
		{
			get { return _clientDevice; }
		}

		public String InstanceID
		{
			get { return _instanceID; }
		}
	}
}
