// Stand-in for the Mars COM server (MarsCore, the usage data collector) and its interop assembly
// Interop.MarsCore: the Mars interface, its class MarsClass, the callback interface and the two
// enums the usage tracker uses. Creating MarsClass fails with the COMException of an unregistered
// COM server unless the environment variable MARS_INSTALLED is "1" (Mars is installed). It keeps
// the registered instances and their tracked sets, and writes each instance to the file
// MarsInstance.txt in the instance's data folder ("Name=Value" lines) whenever it changes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Interop.MarsCore
{
	/// <summary>Usage data sets that can be tracked for an instance.</summary>
	public enum HPCUE_TrackedSetEnum
	{
		HPCUE_ProductUsage = 1
	}

	/// <summary>How many snapshots of a tracked set are kept.</summary>
	public enum SnapshotHistoryEnum
	{
		SnapshotHistory_Latest = 0
	}

	/// <summary>Implemented by a client; Mars hands the instance's usage storage to it.</summary>
	public interface IUsageStorageCallback
	{
	}

	public interface Mars
	{
		void RegisterInstance(String clientName, String instanceID, Int32 dataDictVer, String productID,
			String productType, String productFamily, String modelID, String serialNumber, String dataFolder,
			String ioConnectionType, String fwVersion, IUsageStorageCallback usageStorageCallback);
		void SetInstance(String instanceID, String dataFolder, IUsageStorageCallback usageStorageCallback);
		void AddTrackedSet(String instanceID, HPCUE_TrackedSetEnum trackedSetID, SnapshotHistoryEnum snapshotHistory);
	}

	public class MarsClass : Mars
	{
		private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

		private class Instance
		{
			public String DataFolder;
			public IUsageStorageCallback Callback;
			public List<KeyValuePair<String, String>> Identity = new List<KeyValuePair<String, String>>();
			public Dictionary<HPCUE_TrackedSetEnum, SnapshotHistoryEnum> TrackedSets = new Dictionary<HPCUE_TrackedSetEnum, SnapshotHistoryEnum>();
		}

		private Dictionary<String, Instance> _instances = new Dictionary<String, Instance>();

		public MarsClass()
		{
			if (Environment.GetEnvironmentVariable("MARS_INSTALLED") != "1")
				throw new COMException("Class not registered (MarsCore)", REGDB_E_CLASSNOTREG);
		}

		public void RegisterInstance(String clientName, String instanceID, Int32 dataDictVer, String productID,
			String productType, String productFamily, String modelID, String serialNumber, String dataFolder,
			String ioConnectionType, String fwVersion, IUsageStorageCallback usageStorageCallback)
		{
			Instance instance = new Instance();
			instance.Identity.Add(new KeyValuePair<String, String>("ClientName", clientName));
			instance.Identity.Add(new KeyValuePair<String, String>("InstanceID", instanceID));
			instance.Identity.Add(new KeyValuePair<String, String>("DataDictVer", dataDictVer.ToString()));
			instance.Identity.Add(new KeyValuePair<String, String>("ProductID", productID));
			instance.Identity.Add(new KeyValuePair<String, String>("ProductType", productType));
			instance.Identity.Add(new KeyValuePair<String, String>("ProductFamily", productFamily));
			instance.Identity.Add(new KeyValuePair<String, String>("ModelID", modelID));
			instance.Identity.Add(new KeyValuePair<String, String>("SerialNumber", serialNumber));
			instance.Identity.Add(new KeyValuePair<String, String>("IOConnectionType", ioConnectionType));
			instance.Identity.Add(new KeyValuePair<String, String>("FWVersion", fwVersion));
			_instances[instanceID] = instance;
			SetInstance(instanceID, dataFolder, usageStorageCallback);
		}

		public void SetInstance(String instanceID, String dataFolder, IUsageStorageCallback usageStorageCallback)
		{
			Instance instance = Find(instanceID);
			instance.DataFolder = dataFolder;
			instance.Callback = usageStorageCallback;
			Save(instance);
		}

		public void AddTrackedSet(String instanceID, HPCUE_TrackedSetEnum trackedSetID, SnapshotHistoryEnum snapshotHistory)
		{
			Instance instance = Find(instanceID);
			instance.TrackedSets[trackedSetID] = snapshotHistory;
			Save(instance);
		}

		private Instance Find(String instanceID)
		{
			if (instanceID == null || !_instances.ContainsKey(instanceID))
				throw new COMException("Instance not registered: " + instanceID);
			return _instances[instanceID];
		}

		private static void Save(Instance instance)
		{
			StringBuilder text = new StringBuilder();
			foreach (KeyValuePair<String, String> pair in instance.Identity)
				text.AppendLine(pair.Key + "=" + pair.Value);
			text.AppendLine("DataFolder=" + instance.DataFolder);
			foreach (KeyValuePair<HPCUE_TrackedSetEnum, SnapshotHistoryEnum> set in instance.TrackedSets)
				text.AppendLine("TrackedSet=" + set.Key + "," + set.Value);
			File.WriteAllText(Path.Combine(instance.DataFolder, "MarsInstance.txt"), text.ToString());
		}
	}
}
