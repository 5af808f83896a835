using System;
using System.Collections;
using System.Collections.Generic;
using Com.HP.App.HPTools.HPDebug;
using Toolkit.DeviceEnumeration;

namespace Com.HP.PLS.UsageTracking.PE
{
	/// <summary>
	/// Finds the supported printers (the toolbox's device list, read from the ProductsDirectory
	/// preference) and registers each connected one with Mars through a TrackerProxy.
	/// </summary>
	public class UsageTrackingManager
	{
		private DeviceEnumList _deviceList;
		private List<TrackerProxy> _trackerProxies = new List<TrackerProxy>();

		public void InitializeTrackers(IMarsWrapper marsWrapper)
		{
			// MarsWrapper calls into the COM object unchecked, so nothing is registered without it.
			if (!marsWrapper.IsValid)
			{
				return;
			}

			_deviceList = new DeviceEnumList();

			foreach (DictionaryEntry entry in _deviceList[false])
			{
				ClientDevice device = (ClientDevice)entry.Value;

				if (device.HasDeviceEstablishedConnection)
				{
					TrackerProxy proxy = new TrackerProxy(device, marsWrapper);
					_trackerProxies.Add(proxy);
					DebugOutput.WriteLine("Tracking {0} ({1}), instance {2}", 1, device.FriendlyName, device.PortName, proxy.InstanceID);
				}
				else
				{
					DebugOutput.WriteLine("Not tracking {0} ({1}): not connected", 1, device.FriendlyName, device.PortName);
				}
			}
		}

		public List<TrackerProxy> TrackerProxies
		{
			get { return _trackerProxies; }
		}
	}
}
