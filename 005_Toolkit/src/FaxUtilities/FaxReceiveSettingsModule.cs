/*
 * Keeps per-device fax receive settings in step across the device, the local persisted store, the
 * registry, fax upload and polling registrations, and the module is itself the settings table,
 * keyed by port name. InitializeModule fetches the shared modules, subscribes to enumeration and
 * builds the table through EnumerateSettings and ProcessDevice; devices not yet connected are
 * finished later by DeviceConnected. ChangeFaxSettings applies a requested change. Both the master
 * switch callback and a master host ID change can end in TurnOffDevicePolling, which clears a
 * device's settings everywhere. Registration flags held on each settings object keep Register and
 * UnRegister calls paired.
 */
using System;
using System.Collections;
using Tools.Utilities;

using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.EWS.Xml;
using Toolkit.XML;

namespace Toolkit.FaxUtilities
{
	/// <summary>
	/// Entries map a device port name to the FaxReceiveSettings object for that device; the same
	/// objects are returned to callers and changed in place.
	/// </summary>
	public class FaxReceiveSettingsModule : Hashtable, IStartupModule, IMasterSwitch, IDeviceNotificationEventListener, IFaxReceiveSettingsChangeEventHandler
	{
        public delegate void FaxReceiveSettingsChangeEventHandler(EventInfo faxReceiveSettingsEventInfo);

        /// <summary>
        /// Declared without an access modifier, so it is private; listeners join only through
        /// AddFaxReceiveSettingsChangeEventDelegate.
        /// </summary>
        event FaxReceiveSettingsChangeEventHandler FaxReceiveSettingsChangeEvent;

		#region private members

		private DeviceEnumList								m_deviceList;
        private bool                                          m_disposed;
        private DevicePollingMasterSwitchManager              m_dpmsm;
        /// <summary>
        /// May be null when the module table has no "FaxLogPollingSwitch" entry; ChangeFaxSettings
        /// checks for that before use.
        /// </summary>
        private FaxLogPollingSwitch                           m_flps;

		#endregion 

        #region CTORs / Destructor

        #region FaxReceiveSettings()
        public FaxReceiveSettingsModule()
        {
            this.m_disposed = false;
        }
        #endregion
        
        #endregion

        #region Properites

        #region ModuleDisposed
        public virtual bool ModuleDisposed
        {
            get { return this.m_disposed; }
        }
        #endregion

        #endregion

        #region Methods

        #region AddFaxReceiveSettingsChangeEventDelegate()
        /// <summary>
        /// eventName is ignored, so a listener receives all three notification kinds; adding the
        /// same listener twice makes it called twice per event. Always returns true.
        /// </summary>
        public virtual bool AddFaxReceiveSettingsChangeEventDelegate(IFaxReceiveSettingsChangeEventListener listener, EventName eventName)
        {
            FaxReceiveSettingsChangeEvent += new FaxReceiveSettingsChangeEventHandler(listener.OnFaxReceiveSettingsChangeEvent);
            return true;
        }
        #endregion

        #region AddSettings()
        /// <summary>
        /// Replaces any earlier entry for the address.
        /// </summary>
        protected void AddSettings(string deviceAddress, FaxReceiveSettings faxRecSettings)
        {
            this[deviceAddress] = faxRecSettings;
        }
		#endregion
        
        #region ChangeFaxSettings()
        /// <summary>
        /// device.PortName must already have an entry, or localFrs is null and its first use
        /// throws. Change events are raised before SynchronizeFaxReceiveSettings copies the new
        /// values in, because afterwards the two objects would match and no difference could be
        /// seen.
        /// </summary>
        public void ChangeFaxSettings(ClientDevice device, FaxReceiveSettings changedFrs, out string error)
        {
            FaxReceiveSettings localFrs = this.GetSettings(device.PortName);
			FaxLogProcessor faxLogP = device.Contains  ("FaxLogProcessor") ? (FaxLogProcessor)device["FaxLogProcessor"] : null;

			if(faxLogP != null && faxLogP.IsFaxLogProcessingEnabled())
			{
				this.NotifyForFaxReceiveChanges(device.PortName, localFrs, changedFrs);
				this.SynchronizeFaxReceiveSettings(localFrs, changedFrs);


				// Example: ReceiveToPC true with a non-null MasterHostID, or any display flag set,
				// takes this branch, and every flag false takes the next. ReceiveToPC true with a
				// null MasterHostID and no display flag takes neither, so the copied values are
				// not persisted here.
				if( (localFrs.ReceiveToPC && localFrs.MasterHostID != null) || 
					localFrs.DisplayMsgWhenFaxPrinted || localFrs.DisplayMsgWhenFaxUploaded ||
					localFrs.DisplayMsgWhenFaxActivity)
				{
					// Only the computer named as master host turns fax log polling on and listens
					// for master host ID changes.
					if(this.IsMasterHost(device.PortName, localFrs) )
					{
                        if (this.m_flps != null)
                            m_flps.SetPollingState(device.PortName, true);

						this.RegisterForDeviceNotifications(device.PortName, localFrs);
					}
					// Runs on every host: starts upload on the master host and turns it off
					// elsewhere.
					this.SetFaxUploadPollingState(device, localFrs);

					this.RegisterDeviceForMasterSwitchNotifications(device.PortName, localFrs);


					PersistenceManager.SetObject(device.PortName, "FaxReceiveSettings", localFrs);
				}
				else if(!localFrs.ReceiveToPC && !localFrs.DisplayMsgWhenFaxPrinted && !localFrs.DisplayMsgWhenFaxUploaded &&
							!localFrs.DisplayMsgWhenFaxActivity)
				{
					// With everything off, TurnOffDevicePolling clears the settings, drops
					// registrations, writes to the device and persists.
					this.TurnOffDevicePolling(device.PortName);
				}
			}
			else
			{
				// Without enabled fax log processing, only the stored and persisted values change;
				// no registration or polling is touched.
				this.SynchronizeFaxReceiveSettings(localFrs, changedFrs);
				PersistenceManager.SetObject(device.PortName, "FaxReceiveSettings", localFrs);
			}

			error = null;
			// Runs on every path, writing changedFrs to the registry and the device; error is set
			// only by this call.
			this.SetDeviceSettings(device, changedFrs, out error);
        }
		#endregion

        #region DeviceConnected()
        /// <summary>
        /// Handles a connection that ProcessDevice waited for: the sender is the device's
        /// DynamicData, whose port name finds the device. The handler removes itself afterwards, so
        /// each subscription is processed once.
        /// </summary>
        private void DeviceConnected(object sender, EventArgs e)
        {
            //we have recieved the console response we were looking for...unhook then do our thing
            DynamicData dd = (DynamicData)sender;
            ClientDevice device = this.m_deviceList[dd.PortName];
            
            Hashtable allUserSettings = this.GetAllDeviceSettings();
            // Null when the device has no entry yet, which makes ProcessDevice treat it as new and
            // register it.
            FaxReceiveSettings deviceRecSettings = (FaxReceiveSettings)allUserSettings[device.PortName];
            this.ProcessDevice(device, deviceRecSettings);
            dd.DeviceConnected -= new InfoRetrieved(DeviceConnected);
        }
        #endregion

        #region EnumerateSettings()
        /// <summary>
        /// Settings are copied out before Clear so ProcessDevice can carry each known device's
        /// registration flags over to its fresh entry. Devices that left the enumeration drop out
        /// of the table with no unregister call here, and devices not yet connected are added only
        /// when DeviceConnected fires.
        /// </summary>
        protected void EnumerateSettings()
        {
			//grab the fax receive settings of each device we know about i.e. hash 'um up in a hash table
            Hashtable allUserSettings = this.GetAllDeviceSettings();
            Hashtable devicesHash     = this.m_deviceList[false];//don't wantz no stinking backup devices

			//we're re-enumerating...clear out old values
            this.Clear();
			
			//now process new enumeration
			foreach( ClientDevice device in devicesHash.Values )
			{
				bool supportsFax = false;
				if(device.Contains("supportsFax"))
				{
					supportsFax = (bool)device["supportsFax"];
				}
				if(supportsFax)
				{
                    // Null for a device seen for the first time.
                    FaxReceiveSettings deviceRecSettings = (FaxReceiveSettings)allUserSettings[device.PortName];
					this.ProcessDevice(device, deviceRecSettings);
				}		
			}		
		}
		#endregion

        #region EnumerationHandler_EnumOccurred()
        private void EnumerationHandler_EnumOccurred(object sender, DevEnumEventArgs e)
        {
			this.EnumerateSettings();
		}
		#endregion

		#region GetAllDeviceSettings()
		/// <summary>
		/// Copies only the references, so values in the result are the same objects as in the
		/// table, and Clear on the table does not remove them from the result.
		/// </summary>
		protected Hashtable GetAllDeviceSettings()
		{
			Hashtable allDeviceRecSettings = new Hashtable();
			foreach( string deviceAddress in this.Keys)
			{
				allDeviceRecSettings[deviceAddress] = this.GetSettings(deviceAddress);
			}
			return allDeviceRecSettings;
		}
		#endregion

        #region GetDeviceSettings()
        /// <summary>
        /// Refreshes the device-side fields from the device's FaxTasks data. If reading fails, the
        /// error stays set for the caller and those fields come from the persisted copy instead.
        /// </summary>
        protected void GetDeviceSettings(ClientDevice theDevice, FaxReceiveSettings frs, out string error)
        {
			FaxTasks faxTasks = (FaxTasks)AppUtilities.GetDynamicObject(theDevice, "FaxTasks", out error);
			if (error == null)
			{
				frs.ReceiveToPC = faxTasks.ReceiveToPC;
				frs.FaxForward = faxTasks.FaxForwarding.FaxForwardEnabled;
				frs.FaxForwardNumber = faxTasks.FaxForwarding.FaxForwardNumber;
				frs.MasterHostID = faxTasks.FaxMasterHostID;
            }
			else
			{
				this.GetLocalStoredSettings(theDevice, frs, true);
			}
		}
        #endregion

		#region GetFaxSettings()
		public FaxReceiveSettings GetFaxSettings(ClientDevice theDevice, out string error)
		{
			// The first call for a device creates and stores the entry and fills it from local
			// storage without device-side fields. Every call then refreshes those fields from the
			// device, and the returned object is the one held in the table.
			FaxReceiveSettings frs = this.GetSettings( theDevice.PortName);
			if(frs == null)
			{
				frs = new FaxReceiveSettings();
				this.AddSettings(theDevice.PortName, frs);
				this.GetLocalStoredSettings(theDevice, frs, false);

			}
			this.GetDeviceSettings(theDevice, frs, out error); 
			
			return frs;

		}
		#endregion

        #region GetLocalStoredSettings()
        /// <summary>
        /// Builds values in layers: the persisted copy (or false for all display flags), then
        /// registry overrides for the printed and uploaded flags that default to the value already
        /// set. Example: persisted printed true and registry PrintMessage false gives false; with
        /// no registry value it stays true.
        /// </summary>
        protected void GetLocalStoredSettings(ClientDevice theDevice, FaxReceiveSettings frs, bool usePersistedDeviceSettings)
        {
			//get anything from our local cache of values first...
			FaxReceiveSettings localFrs = (FaxReceiveSettings)PersistenceManager.GetObject(theDevice.PortName, "FaxReceiveSettings");
			if(localFrs != null)
			{				
				frs.DisplayMsgWhenFaxPrinted    = localFrs.DisplayMsgWhenFaxPrinted;
				frs.DisplayMsgWhenFaxUploaded   = localFrs.DisplayMsgWhenFaxUploaded;
                frs.DisplayMsgWhenFaxActivity   = localFrs.DisplayMsgWhenFaxActivity;
                frs.DisplayMsgWhenFaxReceived   = localFrs.DisplayMsgWhenFaxReceived;
				// Device-side fields are taken from the persisted copy only when the device could
				// not be read.
				if(usePersistedDeviceSettings)
				{
					frs.FaxForward					= localFrs.FaxForward;
					frs.FaxForwardNumber			= localFrs.FaxForwardNumber;
					frs.ReceiveToPC					= localFrs.ReceiveToPC;
					frs.MasterHostID				= localFrs.MasterHostID;
					frs.Initialized					= localFrs.Initialized;
				}
			}
			else
			{
				//default for display messages is false
				frs.DisplayMsgWhenFaxPrinted   = false;
				frs.DisplayMsgWhenFaxUploaded  = false;
				frs.DisplayMsgWhenFaxActivity  = false;
				frs.DisplayMsgWhenFaxReceived  = false;
			}


			//are there any local device specific settings?
			string faxReceiveRegRef = theDevice.Contains("faxTaskSettingsREG") ? (string)theDevice["faxTaskSettingsREG"] : null;
			if(faxReceiveRegRef != null)
			{
				frs.DisplayMsgWhenFaxPrinted   = AppUtilities.RegistryGetValueBoolean(faxReceiveRegRef, "PrintMessage", frs.DisplayMsgWhenFaxPrinted);
				frs.DisplayMsgWhenFaxUploaded  = AppUtilities.RegistryGetValueBoolean(faxReceiveRegRef, "ReceiveMessage", frs.DisplayMsgWhenFaxUploaded);
			}

            // Always true at the end, overriding any Initialized value copied from the persisted
            // copy.
            frs.Initialized = true;
		}
		#endregion

		#region GetSettings()

		/// <summary>
		/// Returns null for an address with no entry, as the Hashtable indexer does for a missing
		/// key.
		/// </summary>
		protected FaxReceiveSettings GetSettings(string deviceAddress)
		{
			return (FaxReceiveSettings)this[deviceAddress];
		}
		#endregion
			
		#region InitializeModule()
		/// <summary>
		/// Same order as FaxLogPollingSwitch: shared modules, enumeration subscription, then a full
		/// scan.
		/// </summary>
		public virtual void InitializeModule(Hashtable modules)
		{
			DebugOutput.WriteLine("FaxReceiveSettingsAttribute: entering constructor...", (byte)MessageType.VB);

			this.m_deviceList = (DeviceEnumList)modules["Enumeration"];
            this.m_dpmsm = (DevicePollingMasterSwitchManager)modules["MasterPollingSwitch"];
            this.m_flps = (FaxLogPollingSwitch)modules["FaxLogPollingSwitch"];

			this.RegisterForEnumerationChanges();	
			this.EnumerateSettings();

			DebugOutput.WriteLine("FaxReceiveSettingsAttribute: ...exiting constructor", (byte)MessageType.VB);
		}
		#endregion

		#region IsLegalFaxReceiveState()
		/// <summary>
		/// Rules, checked in order: receiving to PC together with forwarding is illegal; not
		/// receiving to PC is legal; receiving to PC needs a MasterHostID that is neither null nor
		/// empty. Example: ReceiveToPC true, FaxForward false and MasterHostID "PC1_USB001" is
		/// legal.
		/// </summary>
		protected bool IsLegalFaxReceiveState(FaxReceiveSettings frs)
		{
			if(frs.ReceiveToPC && frs.FaxForward)
				return false;

			if(!frs.ReceiveToPC)
				return true;

			if(frs.MasterHostID == null)
				return false;

			if(!frs.MasterHostID.Equals(string.Empty))
				return true;

			return false;

		}
		#endregion

        #region IsMasterHost()
		/// <summary>
		/// The master host ID is this computer's name, an underscore and the device address,
		/// compared without case. Example: computer PC1 and address USB001 give "PC1_USB001", which
		/// matches "pc1_usb001". Not receiving to PC, or a null ID, is never master.
		/// </summary>
		private bool IsMasterHost(string devAddress, FaxReceiveSettings frs)
		{
			if(! frs.ReceiveToPC )
				return false;

			if(frs.MasterHostID == null)
				return false;

			string thisHost = AppUtilities.ComputerName + "_" + devAddress;

			if(String.Compare(thisHost, frs.MasterHostID, true) != 0)
				return false;

			return true;
		}

		#endregion

        #region MasterSwitchCallBack()
        public virtual void MasterSwitchCallBack(object sender, DevicePollingEventArgs e)
        {
            //time to shut off polling
            this.TurnOffDevicePolling(e.DeviceAddress);
        }
        #endregion

        #region NotifyForFaxReceiveChanges()
        /// <summary>
        /// Raises one event per changed display flag, so a call can fire up to three events: fax
        /// activity, uploaded and printed, each under its own name. The received flag is not
        /// compared.
        /// </summary>
        protected void NotifyForFaxReceiveChanges(string devAddress, FaxReceiveSettings currentFrs, FaxReceiveSettings newFrs)
        {
            if (currentFrs.DisplayMsgWhenFaxActivity != newFrs.DisplayMsgWhenFaxActivity)
            {
                EventInfo evtFax = new EventInfo(devAddress, this, EventName.FaxReceiveSettingsChangeNotification, SeverityType.NotificationSeverity, (object)currentFrs, (object)newFrs);
                if (FaxReceiveSettingsChangeEvent != null)
                    FaxReceiveSettingsChangeEvent(evtFax);
            }

            if (currentFrs.DisplayMsgWhenFaxUploaded != newFrs.DisplayMsgWhenFaxUploaded)
            {
                EventInfo evtUpload = new EventInfo(devAddress, this, EventName.FaxUploadedNotification, SeverityType.NotificationSeverity, (object)currentFrs, (object)newFrs);
                if (FaxReceiveSettingsChangeEvent != null)
                    FaxReceiveSettingsChangeEvent(evtUpload);
            }

            if (currentFrs.DisplayMsgWhenFaxPrinted != newFrs.DisplayMsgWhenFaxPrinted )
            {
                EventInfo evtPrint = new EventInfo(devAddress, this, EventName.FaxPrintedNotification, SeverityType.NotificationSeverity, (object)currentFrs, (object)newFrs);
                if (FaxReceiveSettingsChangeEvent != null)
                    FaxReceiveSettingsChangeEvent(evtPrint);
            }
        }
        #endregion

        #region OnNotificationEvent()
        /// <summary>
        /// NewValue must be a string or null; any other type makes the cast throw before
        /// processing.
        /// </summary>
        public virtual void OnDeviceNotificationEvent(EventInfo notificationEvent)
        {
            //right now the only info we are looking for is the FAX masterHostID change event
            string masterHostID = (string)notificationEvent.NewValue;
            this.ProcessMasterHostIDChange(notificationEvent.DeviceAddress, masterHostID);

            DebugOutput.WriteLine("FaxReceiveSettingsModule: OnDeviceNotificationEvent() Called. NewValue hostID 0x03d " + masterHostID, (byte)MessageType.VB);
        }
        #endregion

        #region ProcessDevice()
        /// <summary>
        /// A device without an established connection is only subscribed to DeviceConnected and
        /// gets no entry until then. For a connected device, registrations happen only on first
        /// sight; for a known device the flags are carried over from the saved object, so
        /// registrations already made are not repeated.
        /// </summary>
        protected void ProcessDevice(ClientDevice device, FaxReceiveSettings savedSettings)
        {
            string error = null;

            if (!device.HasDeviceEstablishedConnection)
            {
                DynamicData d = (DynamicData)device["DynamicDeviceXML"];
                d.DeviceConnected += new InfoRetrieved(DeviceConnected);
            }
            else
            {
                FaxReceiveSettings deviceRecSettings = this.GetFaxSettings(device, out error);
				FaxLogProcessor faxLogP = device.Contains  ("FaxLogProcessor") ? (FaxLogProcessor)device["FaxLogProcessor"] : null;

				if(faxLogP != null && faxLogP.IsFaxLogProcessingEnabled() )
				{
					if(deviceRecSettings.ReceiveToPC || deviceRecSettings.DisplayMsgWhenFaxPrinted || deviceRecSettings.DisplayMsgWhenFaxUploaded ||
								deviceRecSettings.DisplayMsgWhenFaxActivity)
					{
						this.SetFaxUploadPollingState(device, deviceRecSettings);

						if( savedSettings == null)
						{
							this.RegisterDeviceForMasterSwitchNotifications(device.PortName, deviceRecSettings);
							//add the right fax device notification class delegate
							if( this.IsMasterHost(device.PortName, deviceRecSettings) )
							{
								this.RegisterForDeviceNotifications(device.PortName, deviceRecSettings);
							}
						}
						else
						{
							deviceRecSettings.RegisteredMasterSwitch		= savedSettings.RegisteredMasterSwitch;
							deviceRecSettings.RegisteredDeviceNotifications	= savedSettings.RegisteredDeviceNotifications;
						}
					}
				}
				// Stores the object even when fax log processing is off, so every connected fax
				// device has an entry.
				this.AddSettings(device.PortName, deviceRecSettings);
            }
        }
        #endregion

        #region ProcessMasterHostIDChange()
        /// <summary>
        /// The device must have an entry whose MasterHostID is not null, since Equals is called on
        /// it. This comparison is case-sensitive, unlike IsMasterHost. Example: current
        /// "PC1_USB001" and new "PC2_USB001": upload is recomputed and turned off here, then
        /// TurnOffDevicePolling clears everything.
        /// </summary>
        private void ProcessMasterHostIDChange(string deviceAddress, string newMasterHostID)
        {
            DebugOutput.WriteLine("FaxReceiveSettingsAttribute ProcessMasterHostIDChange() called: masterHostID 0x03d " + (string)newMasterHostID, (byte)MessageType.VB);

            FaxReceiveSettings currentSettings = this.GetSettings(deviceAddress);
            bool turnOffDevicePolling = ( !currentSettings.MasterHostID.Equals(newMasterHostID) );
            currentSettings.MasterHostID = (string)newMasterHostID;

            // Upload state is recomputed from the new ID before any turn-off, so an unchanged ID
            // still refreshes upload.
            this.SetFaxUploadPollingState(this.m_deviceList[deviceAddress], currentSettings);

            if(turnOffDevicePolling)
            {
                this.TurnOffDevicePolling(deviceAddress);
            }
        }
		#endregion

        #region RegisterDeviceForMasterSwitchNotifications()
        /// <summary>
        /// The flag makes repeat calls harmless: Register runs at most once until
        /// UnRegisterDeviceForMasterSwitchNotifications clears it.
        /// </summary>
        private void RegisterDeviceForMasterSwitchNotifications(string devAddress, FaxReceiveSettings frs)
        {
			if(!frs.RegisteredMasterSwitch)
			{
				this.m_dpmsm.Register(devAddress, this);
				frs.RegisteredMasterSwitch = true;
			}
		}
		#endregion

        #region RegisterForDeviceNotifications()
        /// <summary>
        /// The flag is set only when the device has a notification handler, so a device without one
        /// is tried again on the next call.
        /// </summary>
        private void RegisterForDeviceNotifications(string devName, FaxReceiveSettings frs)
        {
			if(frs.RegisteredDeviceNotifications)
				return;

			ClientDevice cd = this.m_deviceList[devName];
			IDeviceNotificationEventHandler undeh = (IDeviceNotificationEventHandler)cd["DeviceNotificationsHandler"];
			if(undeh != null)
            {
                undeh.AddDeviceNotificationEventDelegate(this, EventName.FaxMasterHostIDChangedNotification);
				frs.RegisteredDeviceNotifications = true;
            }
        }
        #endregion

        #region RegisterForEnumerationChanges()
        private void RegisterForEnumerationChanges()
        {
            this.m_deviceList.EnumerationHandler.EnumOccurred += new EnumOccurredHandler(EnumerationHandler_EnumOccurred);
        }
        #endregion


        #region RemoveFaxReceiveSettingsChangeEventDelegate()
        public virtual bool RemoveFaxReceiveSettingsChangeEventDelegate(IFaxReceiveSettingsChangeEventListener listener)
        {
            FaxReceiveSettingsChangeEvent -= new FaxReceiveSettingsChangeEventHandler(listener.OnFaxReceiveSettingsChangeEvent);
            return true;
        }
        #endregion

        #region RemoveFaxReceiveSettingsChangeEventDelegate()
        /// <summary>
        /// eventName is ignored, as in the one-argument overload; removing a listener that was
        /// never added changes nothing.
        /// </summary>
        public virtual bool RemoveFaxReceiveSettingsChangeEventDelegate(IFaxReceiveSettingsChangeEventListener listener, EventName eventName)
        {
            FaxReceiveSettingsChangeEvent -= new FaxReceiveSettingsChangeEventHandler(listener.OnFaxReceiveSettingsChangeEvent);
            return true;
        }
        #endregion

        #region SetDeviceSettings()
        /// <summary>
        /// Registry failures are only logged and do not set error, so error reflects only the write
        /// of the FaxTasks values to the device. The received flag is written to neither place.
        /// </summary>
        protected void SetDeviceSettings(ClientDevice theDevice, FaxReceiveSettings frs, out string error)
        {
			string faxReceiveRegRef = theDevice.Contains("faxTaskSettingsREG") ? (string)theDevice["faxTaskSettingsREG"] : null;
			if(faxReceiveRegRef != null)
			{
				try
				{
					Microsoft.Win32.Registry.SetValue(faxReceiveRegRef, "PrintMessage", frs.DisplayMsgWhenFaxPrinted);
					Microsoft.Win32.Registry.SetValue(faxReceiveRegRef, "ReceiveMessage", frs.DisplayMsgWhenFaxUploaded);
				}
				catch(Exception exc)
				{
					DebugOutput.WriteLine("SetDeviceSettings(): {0}", (byte)MessageType.VB, exc.Message);
				}
			}

			FaxTasks faxTasks		= new FaxTasks();
			faxTasks.FaxForwarding  = new FaxForwardingDefinitions();

			faxTasks.FaxForwarding.FaxForwardEnabled	= frs.FaxForward;
			faxTasks.FaxForwarding.FaxForwardNumber		= frs.FaxForwardNumber;
			faxTasks.ReceiveToPC						= frs.ReceiveToPC;
			faxTasks.FaxMasterHostID					= frs.MasterHostID;
			AppUtilities.SetDynamicXMLElements(theDevice, faxTasks, true, out error);
		}
        #endregion

        #region SetFaxUploadPollingState()
        /// <summary>
        /// The "FaxReceive" entry is read without a Contains check; when it is null nothing
        /// changes.
        /// </summary>
        private void SetFaxUploadPollingState(ClientDevice theDevice, FaxReceiveSettings frs)
        {
            IncomingFaxFactory ifr = (IncomingFaxFactory)theDevice["FaxReceive"]; 
			if(ifr != null)
			{
				if(this.IsMasterHost(theDevice.PortName, frs))
				{
					ifr.InitializeFaxUpload(frs.MasterHostID);
				}
				else
				{
					ifr.TurnOffFaxUpload();
				}
			}
        }
        #endregion

		#region ShutDown()
		/// <summary>
		/// Does nothing, so ModuleDisposed stays false and the enumeration subscription remains.
		/// </summary>
		public virtual void ShutDown()
		{}
		#endregion

		#region SynchronizeFaxReceiveSettings()
		/// <summary>
		/// Copies each settings value but not the two registration flags, which stay with localFrs
		/// and keep tracking what was actually registered.
		/// </summary>
		protected void SynchronizeFaxReceiveSettings(FaxReceiveSettings localFrs, FaxReceiveSettings changedFrs)
		{
			localFrs.ReceiveToPC		           = changedFrs.ReceiveToPC;
			localFrs.FaxForward			           = changedFrs.FaxForward;
			localFrs.FaxForwardNumber	           = changedFrs.FaxForwardNumber;
			localFrs.MasterHostID		           = changedFrs.MasterHostID;
			localFrs.DisplayMsgWhenFaxActivity     = changedFrs.DisplayMsgWhenFaxActivity;
			localFrs.DisplayMsgWhenFaxPrinted	   = changedFrs.DisplayMsgWhenFaxPrinted;
			localFrs.DisplayMsgWhenFaxUploaded	   = changedFrs.DisplayMsgWhenFaxUploaded;
			localFrs.DisplayMsgWhenFaxReceived	   = changedFrs.DisplayMsgWhenFaxReceived;
            localFrs.Initialized                   = changedFrs.Initialized;
        }
		#endregion

        #region ToString()
        public override string ToString()
        {
            return this.GetType().FullName;
        }
        #endregion

        #region TurnOffDevicePolling()
        /// <summary>
        /// Unknown addresses are ignored. With ReceiveToPC now false, IsMasterHost fails, so the
        /// upload call below turns upload off. Notifications are dropped first and the master
        /// switch registration last, then the cleared object is persisted.
        /// </summary>
        protected void TurnOffDevicePolling(string deviceAddress)
        {
            DebugOutput.WriteLine("FaxReceiveSettingsAttribute TurnOffDevicePolling() called: ", (byte)MessageType.VB);

            if (!this.Contains(deviceAddress))
                return;

            string error;
            FaxReceiveSettings currentSettings = this.GetSettings(deviceAddress);
            currentSettings.ReceiveToPC = false;
            currentSettings.FaxForward = false;
			currentSettings.FaxForwardNumber = string.Empty;
			currentSettings.MasterHostID = string.Empty;

			currentSettings.DisplayMsgWhenFaxActivity  = false;
			currentSettings.DisplayMsgWhenFaxPrinted   = false;
			currentSettings.DisplayMsgWhenFaxUploaded  = false;
			currentSettings.DisplayMsgWhenFaxReceived  = false;

            currentSettings.Initialized = false;

            this.UnRegisterForDeviceNotifications(deviceAddress, currentSettings);
            this.SetFaxUploadPollingState(this.m_deviceList[deviceAddress], currentSettings);
            this.SetDeviceSettings(this.m_deviceList[deviceAddress], currentSettings, out error);

            this.UnRegisterDeviceForMasterSwitchNotifications(deviceAddress, currentSettings);
			PersistenceManager.SetObject(deviceAddress, "FaxReceiveSettings", currentSettings);
        }
        #endregion

        #region UnRegisterDeviceForMasterSwitchNotifications()
        /// <summary>
        /// Mirrors RegisterDeviceForMasterSwitchNotifications and does nothing when the flag shows
        /// no registration.
        /// </summary>
        private void UnRegisterDeviceForMasterSwitchNotifications(string devAddress, FaxReceiveSettings frs)
        {
			if(frs.RegisteredMasterSwitch)
			{
				this.m_dpmsm.UnRegister(devAddress, this);
				frs.RegisteredMasterSwitch = false;
			}
		}
		#endregion

        #region UnRegisterForDeviceNotifications()
        private void UnRegisterForDeviceNotifications(string devName, FaxReceiveSettings frs)
        {
			if(!frs.RegisteredDeviceNotifications)
			{
				return;
			}
			ClientDevice cd = this.m_deviceList[devName];
			IDeviceNotificationEventHandler undeh = (IDeviceNotificationEventHandler)cd["DeviceNotificationsHandler"];
			if(undeh != null)
            {
                undeh.RemoveDeviceNotificationEventDelegate(this, EventName.FaxMasterHostIDChangedNotification);
				frs.RegisteredDeviceNotifications = false;
            }
        }
        #endregion

        #region UnregisterForEnumChanges()
        private void UnregisterForEnumChanges()
        {
            this.m_deviceList.EnumerationHandler.EnumOccurred -= new EnumOccurredHandler(EnumerationHandler_EnumOccurred);
        }
        #endregion

        #endregion

    }
}
