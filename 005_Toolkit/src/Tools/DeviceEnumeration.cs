using System.Threading;
using Toolkit.DeviceEnumeration;
using Tools.Utilities;

namespace Tools.Enumeration
{
	/// <summary>
	/// Re-enumerates the installed printers of a device list every EnumPollingRate seconds
	/// (0: not at all) and raises EnumOccurred, on a thread-pool thread, when the list changed.
	/// Stops once the device list is shut down.
	/// </summary>
	public class DeviceEnumeration
	{
		private DeviceEnumList _devList;
		private Timer _timer;
		private int _secondsSinceEnumeration;
		private int _busy;

		public event EnumOccurredHandler EnumOccurred;

		public DeviceEnumeration(DeviceEnumList devList)
		{
			_devList = devList;
			_timer = new Timer(new TimerCallback(Tick), null, 1000, 1000);
		}

		private void Tick(object state)
		{
			if (_devList.ModuleDisposed)
			{
				_timer.Dispose();
				return;
			}
			// A tick that comes while an enumeration still runs is skipped.
			if (Interlocked.Exchange(ref _busy, 1) == 1)
				return;
			try
			{
				_secondsSinceEnumeration++;
				if (_devList.EnumPollingRate > 0 && _secondsSinceEnumeration >= _devList.EnumPollingRate)
				{
					_secondsSinceEnumeration = 0;
					if (_devList.RefreshDeviceList() && EnumOccurred != null)
					{
						System.Collections.Hashtable devices = _devList[false];
						EnumOccurred(this, new DevEnumEventArgs((uint)devices.Count, devices));
					}
				}
			}
			catch (System.Exception ex)
			{
				DebugOutput.WriteLine("DeviceEnumeration: {0}", 1, ex.Message);
			}
			finally
			{
				_busy = 0;
			}
		}
	}
}
