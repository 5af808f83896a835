/*
 * Wraps a Mars COM object created once in the constructor and forwards instance registration,
 * instance selection and tracked-set calls to it. If creating the COM object throws, the object is
 * left null and IsValid reports false. Callers check IsValid before any other call, as the host
 * application does, because the forwarding methods use the object directly.
 */
using System;
using System.IO;

using Com.HP.PLS.UsageTracking.PE;
using System.Windows.Forms;

namespace Com.HP.PLS.UsageTracking.PE
{
	public class MarsWrapper : IMarsWrapper
	{
		Interop.MarsCore.Mars _mars;
		public MarsWrapper()
		{
			try
			{
				// Any exception here, such as the COM class not being registered, is swallowed so
				// that construction never fails.
				_mars = new Interop.MarsCore.MarsClass();
			}
			catch
			{
				_mars = null;
			}
		}
		// -------------------------------------------------------------------------------
		public void RegisterInstance(String clientName, 
			String instanceID,
			Int32 dataDictVer,
			String productID,
			String productType,
			String productFamily,
			String modelID,
			String serialNumber,
			String dataFolder,
			String ioConnectionType,
			String fwVersion,
			Interop.MarsCore.IUsageStorageCallback usageStorageCallback)
		{
			// The data folder is created first, so the COM call always gets a folder that exists;
			// CreateDirectory also creates any missing parent folders.
			if (!Directory.Exists(dataFolder))
			{
				Directory.CreateDirectory(dataFolder);
			}
			_mars.RegisterInstance(clientName, instanceID, dataDictVer, productID,
				productType, productFamily, modelID, serialNumber, dataFolder, 
				ioConnectionType, fwVersion, usageStorageCallback);
		}
		// -------------------------------------------------------------------------------
		public void SetInstance(String instanceID,
			String dataFolder,
			Interop.MarsCore.IUsageStorageCallback usageStorageCallback)
		{
			// Same folder guarantee as RegisterInstance before the instance is switched.
			if (!Directory.Exists(dataFolder))
			{
				Directory.CreateDirectory(dataFolder);
			}
			_mars.SetInstance(instanceID, dataFolder, usageStorageCallback);
		}
		// -------------------------------------------------------------------------------
		public void AddTrackedSet(String instanceID,
			Interop.MarsCore.HPCUE_TrackedSetEnum trackedSetID,
			Interop.MarsCore.SnapshotHistoryEnum snapshotHistory)
		{
			_mars.AddTrackedSet(instanceID, trackedSetID, snapshotHistory);
		}
		// -------------------------------------------------------------------------------
		public Boolean IsValid
		{
			get { return null != _mars; }
		}
	}
}
