/*
 * Keeps, for each local device address, a synchronized list of the type names of clients
 * registered against it, and treats a device as polling-on while that list is non-empty.
 * InitializeModule must run first: it takes the "Enumeration" module, subscribes to its
 * enumeration event and builds the table, and each later enumeration rebuilds it. Clients attach a
 * callback to the DevicePolling event, which TurnPollingOff and TurnAllPollingOff raise with an
 * address and false. Command-line options arrive through ModifyRunningOptions, and ShutDown drops
 * the entries and the subscription.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;


using Toolkit.DeviceEnumeration;
using Toolkit.FrameworkTools;
using Tools.Utilities;

namespace Toolkit.AppTools
{
	public class DevicePollingMasterSwitchManager : Hashtable, IStartupModule, IModifyRunningOptions
	{
		/// <summary>
		/// Every registered client's callback is attached here whatever its address, so each raise
		/// reaches all of them; the event args carry the address.
		/// </summary>
		protected event DevicePollingEventHandler DevicePolling;
		/// <summary>
		/// Set by InitializeModule; every method that reads it needs that call made first.
		/// </summary>
		private DeviceEnumList m_devList;
		private bool m_disposed;

		public DevicePollingMasterSwitchManager()
		{
			m_disposed = false;
		}

		public virtual bool ModuleDisposed
		{
			get
			{
				return this.m_disposed;
			}
		}

		public virtual bool StartIfStopped
		{
			get
			{
				return false;
			}
		}

		protected void AddDeviceRegistrar( string deviceAddress, ArrayList registerList )
		{
			base[deviceAddress] = registerList;
		}

        public void RefreshMemory()
        {
            AppUtilities.RefreshMemory();
        }

		public void DisplayPollingStatusMsgBox()
		{
			StringBuilder statusString = new StringBuilder();
			Hashtable localDevices = m_devList[false];

			statusString.Append( "ToolboxMX Polling status:" );

			if( localDevices.Count > 0 )
			{
				foreach( ClientDevice device in localDevices.Values )
				{
					statusString.Append( "\r\n   " + device.Model + " (" + device.PortName + "):  Polling is " );
					// ON means at least one client type name is listed for the port; the port must
					// be a key in this table, which EnumerateSettings ensures for each local
					// device.
					if( !IsPollingTurnedOn( device.PortName ) )
					{
						statusString.Append( "OFF" );
					}
					else
					{
						statusString.Append( "ON" );
					}
				}
			}
			else
			{
				statusString.Append( "\r\n   No devices." );
			}

			OOVMessageBox.Show( "Polling Status", statusString.ToString(), OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Information );
			RefreshMemory();
		}

		protected void EnumerateSettings( DeviceEnumList devices )
		{
			// The snapshot is taken before Clear so existing lists survive: if port A had one
			// client and port B is new, A keeps its list of one, B gets an empty synchronized
			// list, and any address no longer enumerated is dropped.
			Hashtable savedDevicesWithPolling = GetAllDeviceSettings();
			Hashtable localDevices = devices[false];

			this.Clear();
			foreach( ClientDevice device in localDevices.Values )
			{
				if( !savedDevicesWithPolling.ContainsKey(device.PortName) )
				{
					AddDeviceRegistrar( device.PortName, ArrayList.Synchronized(new ArrayList()) );
				}
				else
				{
					AddDeviceRegistrar( device.PortName, (ArrayList)savedDevicesWithPolling[device.PortName] );
				}
			}
			RefreshMemory();
		}

		private void EnumerationHandler_EnumOccurred( object sender, DevEnumEventArgs e )
		{
			EnumerateSettings( m_devList );
		}

		/// <summary>
		/// The returned Hashtable holds the same ArrayList instances as this table, so it stays
		/// usable after this table is cleared.
		/// </summary>
		protected Hashtable GetAllDeviceSettings()
		{
			Hashtable savedDevices = new Hashtable();

			foreach( string key in this.Keys )
			{
				savedDevices[key] = GetDeviceRegistrar( key );
			}

			return savedDevices;
		}

		protected ArrayList GetDeviceRegistrar( string deviceAddress )
		{
			// Yields null for an address that is not a key.
			return (ArrayList)base[deviceAddress];
		}


		public virtual void InitializeModule( Hashtable modules )
		{
			// modules must hold a DeviceEnumList under "Enumeration"; another type makes the cast
			// throw, and a missing key gives null, which the next call dereferences.
			DeviceEnumList devList = (DeviceEnumList)modules["Enumeration"];
			this.m_devList = devList;

			this.RegisterForEnumerationChanges();
			this.EnumerateSettings( devList );
		}

		public bool IsPollingTurnedOn( string devAddress )
		{
			ArrayList deviceRegistrar = GetDeviceRegistrar( devAddress );

			if( deviceRegistrar.Count > 0 )
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// args[0] must exist and matching is case-insensitive. For example
		/// {"/polling:off","X","/s"} with X not a local device shows nothing, {"/polling:off","X"}
		/// reports the invalid address, and "/polling:off" with no second argument or any unknown
		/// option shows the usage text.
		/// </summary>
		public virtual void ModifyRunningOptions( string[] args )
		{
			StringBuilder errorString = new StringBuilder();

			if( (args[0].ToLower().Equals("/polling:status")) || (args[0].ToLower().Equals("/polling:info")) )
			{
				DisplayPollingStatusMsgBox();
			}
			else if( (args[0].ToLower().Equals("/polling:off")) && (args.Length>1) )
			{
				if( args[1].ToLower().Equals("all") )
				{
					TurnAllPollingOff();
					ErrorLog.WriteEvent("SollaZo_ErrorVer", "Non Error Event", "User command: All polling off.");
				}
				else
				{
					Hashtable localDevices = m_devList[false];
					// Contains checks the keys of the local device table.
					if( localDevices.Contains( args[1] ) == true )
					{
						TurnPollingOff( args[1] );
						ErrorLog.WriteEvent("SollaZo_ErrorVer", "Non Error Event", "User command: Polling off for " + args[1] + ".");
					}
					else
					{
						if( args.Length == 2 || (args.Length>2 && !args[2].ToLower().Equals("/s")) )
						{
							errorString.Append( "Invalid device address:\r\n" ).Append( "    " ).Append( args[1] );
							OOVMessageBox.Show( "ToolboxMX Polling:", errorString.ToString(), OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Information );
						}
					}
				}
			}
			else
			{
				errorString.Append( "Valid command line parameters for polling commands:" + "\r\n" )
					.Append( "  /polling:status       \t\t- Shows the current status of polling." + "\r\n" )
					.Append( "  /polling:off all      \t\t- Turns polling off for all devices." + "\r\n" )
					.Append( "  /polling:off <address>\t- Turns polling off for device at <address>." + "\r\n" )
					.Append( "  /polling:off <address> /s\t- Turns polling off for device at <address>, and suppresses any error messages." + "\r\n" );
				OOVMessageBox.Show( "ToolboxMX Polling:", errorString.ToString(), OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Information );

				return;
			}
		}

		/// <summary>
		/// The address must already be a key. Duplicates are judged by type full name, so a second
		/// instance of an already listed type at the same address is ignored and its callback never
		/// attached.
		/// </summary>
		public void Register( string devAddress, IMasterSwitch masterSwitchClient )
		{
			ArrayList deviceRegistrar = GetDeviceRegistrar( devAddress );

			if( deviceRegistrar.Contains( masterSwitchClient.GetType().FullName ) )
			{
				return;
			}

			this.DevicePolling += new DevicePollingEventHandler( masterSwitchClient.MasterSwitchCallBack );
			deviceRegistrar.Add( masterSwitchClient.GetType().FullName );
			DebugOutput.WriteLine("DevicePollingMasterSwitchManager.Register(): {0} has registered with device {1}.", DebugOutput.detailLevel.DETAIL_VERBOSE, masterSwitchClient.GetType().FullName, devAddress);
		}

		protected void RegisterForEnumerationChanges()
		{
			//This hookup is done for when enumeration occurres
			m_devList.EnumerationHandler.EnumOccurred += new EnumOccurredHandler( EnumerationHandler_EnumOccurred );
		}

		/// <summary>
		/// Only the name list is emptied; the key stays, so the device then reads as polling off,
		/// while attached callbacks remain on DevicePolling.
		/// </summary>
		protected void RemoveDeviceRegistrar( string deviceAddress )
		{
			ArrayList deviceRegistrar = GetDeviceRegistrar( deviceAddress );

			deviceRegistrar.Clear();
		}
		public virtual void ShutDown()
		{
			Hashtable localDevices = m_devList[false];

			foreach( ClientDevice device in localDevices.Values )
			{
				this.Remove( device.PortName );
			}

			this.UnregisterForEnumChanges();

			m_disposed = true;
			RefreshMemory();
		}

		public override string ToString()
		{
			return this.GetType().FullName;
		}

		public void TurnAllPollingOff()
		{
			Hashtable localDevices = m_devList[false];

			foreach( ClientDevice device in localDevices.Values )
			{
				TurnPollingOff( device.PortName );
			}
		}

		public void TurnPollingOff( string devAddress )
		{
			// Null while no client is registered; then nothing is raised.
			if( DevicePolling != null )
			{
				DevicePollingEventArgs args = new DevicePollingEventArgs( devAddress, false );
				DevicePolling( this, args );
			}

			RefreshMemory();
		}

		public void UnRegister( string devAddress, IMasterSwitch masterSwitchClient )
		{
			ArrayList deviceRegistrar = GetDeviceRegistrar( devAddress );

			// Unlike Register, an unknown address is tolerated here. The -= works because a new
			// delegate with the same target and method equals the one added.
			if( deviceRegistrar == null || !deviceRegistrar.Contains( masterSwitchClient.GetType().FullName ) )
			{
				return;
			}

			this.DevicePolling -= new DevicePollingEventHandler( masterSwitchClient.MasterSwitchCallBack );
			deviceRegistrar.Remove( masterSwitchClient.GetType().FullName );
			DebugOutput.WriteLine("DevicePollingMasterSwitchManager.UnRegister(): {0} has unregistered with device {1}.", DebugOutput.detailLevel.DETAIL_VERBOSE, masterSwitchClient.GetType().FullName, devAddress);
		}

		protected void UnregisterForEnumChanges()
		{
			m_devList.EnumerationHandler.EnumOccurred -= new EnumOccurredHandler( EnumerationHandler_EnumOccurred );
		}
	}
}
