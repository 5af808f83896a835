using System;

namespace Com.HP.PLS.UsageTracking.PE
{
	/// <summary>
	/// The Mars COM object as the tracker uses it; MarsWrapper implements it over MarsCore.
	/// </summary>
	public interface IMarsWrapper
	{
		void RegisterInstance(String clientName, 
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
			Interop.MarsCore.IUsageStorageCallback usageStorageCallback);

		void AddTrackedSet(String instanceID,
			Interop.MarsCore.HPCUE_TrackedSetEnum trackedSetID,
			Interop.MarsCore.SnapshotHistoryEnum snapshotHistory);

		Boolean IsValid { get; }
	}
}
