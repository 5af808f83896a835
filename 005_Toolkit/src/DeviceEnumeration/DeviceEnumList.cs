/*
 * Keeps two tables of supported printers installed on the machine: one keyed by printer name and
 * one keyed by port name, holding the same ClientDevice objects. It builds them from a WMI query
 * of Win32_Printer, keeping only printers whose driver name appears in the DriverListMap read from
 * the products directory. Each device gets a ViewProcessor when it is created. RefreshDeviceList
 * repeats the query, adding new printers, removing vanished ones and then refilling any port key
 * that a removal cleared.
 */
using System;
using System.Collections;
using System.Management;
using Toolkit.AppTools;
using Toolkit.FrameworkUI;
using Tools.Enumeration;
using Tools.Utilities;

namespace Toolkit.DeviceEnumeration
{
	/// <summary>
	/// List of the supported devices installed on the machine.
	/// </summary>
	public class DeviceEnumList : IStartupModule
	{
		/// <summary>
		/// Private hashtable of available devices on the machine.
		/// Hashtable uses the device port name as KEY.
		/// </summary>
		private Hashtable _printerList;
		/// <summary>
		/// Keyed by port name, so it holds at most one device per port; when several printers share
		/// a port, the first one added keeps the key.
		/// </summary>
		private Hashtable _deviceList;
		private bool _moduleDisposed;
		public short EnumPollingRate;
		public Tools.Enumeration.DeviceEnumeration EnumerationHandler;

		/// <summary>
		/// Constructor
		/// </summary>
		public DeviceEnumList()
		{
			_printerList = new Hashtable();
			_deviceList = new Hashtable();
			// The device list is built here and again in InitializeModule; the second pass adds
			// only printers whose names are not already present, because AddClientDevice skips
			// known names.
			CreateDeviceList();
			_moduleDisposed = false;
			EnumerationHandler = new Tools.Enumeration.DeviceEnumeration(this);
		}
	

		#region IStartupModule Members

		public virtual void InitializeModule(Hashtable modules)
		{
			CreateDeviceList();
		}

		public virtual bool ModuleDisposed 
		{
			get
			{  
				return _moduleDisposed;	
			}
		}

		public virtual void ShutDown()
		{
			_moduleDisposed = true;
		}

		#endregion

		/// <summary>
		/// Looks up by port name; a missing port gives null.
		/// </summary>
		public ClientDevice this[string devRef]
		{
			get
			{
				return (ClientDevice)_deviceList[devRef];
			}
		}

		/// <summary>
		/// Counts through the Hashtable's own enumeration order, not the order devices were added;
		/// an index below zero or not less than the count gives null.
		/// </summary>
		public ClientDevice this[int devIndex]
		{
			get
			{
				int count = 0;
				
				foreach (DictionaryEntry device in _deviceList)
				{
					if (devIndex == count)
					{
						ClientDevice cDevice = (ClientDevice)device.Value;
						return cDevice; 
					}
					count++;
				}
				return null;
			}
		}

		/// <summary>
		/// Retrieve the device list to potentially refresh it - by default returns with no refresh
		/// </summary>
		public Hashtable this[bool refresh]
		{
			get
			{
				if (refresh) RefreshDeviceList();
				return _deviceList;
			}
		}

		/// <summary>
		/// Returns false and builds nothing when the printer name is already known. Every
		/// name-table entry is a device, but a device whose port is already taken is reachable by
		/// name only.
		/// </summary>
		public bool AddClientDevice(string productDir, DeviceInfo devInfo)
		{
			if (!_printerList.ContainsKey(devInfo.PrinterName))
			{
				ClientDevice cDevice = new ClientDevice(productDir, devInfo);
				if (cDevice != null)
				{
					string viewName = devInfo.PrinterName + " (" + devInfo.PortName + ")";
					ViewProcessor viewProcessor = new ViewProcessor(cDevice, viewName);
					cDevice.Add("ViewProcessor", viewProcessor);
					_printerList.Add(devInfo.PrinterName, cDevice);
					if (!_deviceList.ContainsKey(devInfo.PortName))
						_deviceList.Add(devInfo.PortName, cDevice);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Removing by port can drop the entry of another printer on the same port;
		/// RefreshDeviceList's last loop puts such a survivor back.
		/// </summary>
		public void RemoveClientDevice(DeviceInfo devInfo)
		{
			_printerList.Remove(devInfo.PrinterName);
			_deviceList.Remove(devInfo.PortName);
		}

		public void CreateDeviceList()
		{
			string productsDir = (string)Preferences.GetValue("ProductsDirectory");

			DriverListMap mapDriverList = new DriverListMap(productsDir);

			using (var s = new ManagementObjectSearcher("select * from Win32_Printer"))
			{
				try
				{
					// An exception from any printer, such as a null property value, ends the loop,
					// so printers after it are not added in this pass.
					foreach (ManagementObject printer in s.Get())
					{
						PropertyDataCollection printerProperties =  printer.Properties;
						string printerName = printerProperties["Name"].Value.ToString();
						string driverName = printerProperties["DriverName"].Value.ToString();
						string portName = printerProperties["PortName"].Value.ToString();

						if (mapDriverList.Contains(driverName))
						{
							string modelName = (string)mapDriverList[driverName];
							DeviceInfo deviceInfo = new DeviceInfo(modelName, driverName, printerName, portName);
							if (deviceInfo != null)
								AddClientDevice(mapDriverList.GetProductDir(driverName), deviceInfo);
						}
						printer.Dispose();
					}
				}
				catch (Exception msgEx)
				{
					DebugOutput.WriteLine("Failed to enumerate printer devices: {0}", 0x05, msgEx.Message);
				}

				finally
				{
					s.Dispose();
				}
			}
		}

		/// <summary>
		/// Adds newly installed devices and removes devices that are no longer installed
		/// </summary>
		public bool RefreshDeviceList()
		{
			string productsDir = (string)Preferences.GetValue("ProductsDirectory");

			DriverListMap mapDriverList = new DriverListMap(productsDir);
			Hashtable foundPrinters = new Hashtable();
			bool didRefresh = false;

			using (var s = new ManagementObjectSearcher("select * from Win32_Printer"))
			{
				try
				{
					foreach (ManagementObject printer in s.Get())
					{
						PropertyDataCollection printerProperties =  printer.Properties;
						string printerName = printerProperties["Name"].Value.ToString();
						string driverName = printerProperties["DriverName"].Value.ToString();
						string portName = printerProperties["PortName"].Value.ToString();

						if (mapDriverList.Contains(driverName))
						{
							if (!_printerList.Contains(printerName))
							{
								string modelName = (string)mapDriverList[driverName];
								DeviceInfo deviceInfo = new DeviceInfo(modelName, driverName, printerName, portName);
								if (deviceInfo != null)
								{
									AddClientDevice(mapDriverList.GetProductDir(driverName), deviceInfo);
									didRefresh = true;
								}
							}
							foundPrinters.Add(printerName, driverName);
						}
						printer.Dispose();
					}
				}
				catch (Exception msgEx)
				{
					DebugOutput.WriteLine("Failed to enumerate printer devices: {0}", 0x05, msgEx.Message);
					// Returning here skips the removal step, so a failed query never removes
					// devices.
					return didRefresh;
				}

				finally
				{
					s.Dispose();
				}
			}

			// Check to see if we need to remove any inactive devices

			Hashtable toCompareTable = new Hashtable(_printerList);

			foreach (DictionaryEntry dictEntry in toCompareTable)
			{
				ClientDevice cDevice = (ClientDevice)dictEntry.Value;
				if (cDevice != null && !foundPrinters.Contains(cDevice.deviceInfo.PrinterName))
				{
					RemoveClientDevice(cDevice.deviceInfo);
					didRefresh = true;
				}
			}

			// Example: printers A and B share port USB001 and only A holds that port key; when A
			// is uninstalled its removal clears USB001, and this loop files B under it.
			foreach (DictionaryEntry printerEntry in _printerList)
			{
				ClientDevice pDevice = (ClientDevice)printerEntry.Value;
				if (pDevice != null && !_deviceList.ContainsKey(pDevice.deviceInfo.PortName))
					_deviceList.Add(pDevice.deviceInfo.PortName, pDevice);
			}

			return didRefresh;
		}
	}
}
