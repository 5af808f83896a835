/*
 * Turns fax log polling on and off per device through the shared master polling switch.
 * InitializeModule takes the device list and switch manager from the module table, subscribes to
 * enumeration events and registers each fax-capable device whose fax log processor has processing
 * enabled and polling on; each later enumeration repeats that scan. A master switch callback turns
 * polling off for its device, and SetPollingState lets other modules switch it either way,
 * registering or unregistering the device to match. ShutDown unregisters the fax-capable devices
 * and the enumeration handler.
 */
using System;
using System.Collections;
using Tools.Utilities;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;

namespace Toolkit.FaxUtilities
{
    public class FaxLogPollingSwitch : IStartupModule, IMasterSwitch
	{
		#region private members


		/// <summary>
		/// Taken from the "Enumeration" entry in InitializeModule; the other methods read it, so
		/// InitializeModule must run first.
		/// </summary>
		private DeviceEnumList						m_deviceList;
        /// <summary>
        /// Set to true at the end of ShutDown even when cleanup threw.
        /// </summary>
        private bool                                  m_disposed;
        private DevicePollingMasterSwitchManager      m_dpmsm;

		#endregion

        #region CTORs / Destructor

        #region FaxLogPollingSwitch()
        public FaxLogPollingSwitch()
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

        #region EnumerateDevices()
        /// <summary>
        /// Only registers: a device that stops qualifying is not unregistered here, only through
        /// SetPollingState(false), a master switch callback or ShutDown.
        /// </summary>
        private void EnumerateDevices()
        {
            Hashtable devicesHash = this.m_deviceList[false];//don't wantz no stinking backup devices
            
            //now process new enumeration
			foreach( ClientDevice device in devicesHash.Values )
			{
				// A device without a "supportsFax" entry is treated as not supporting fax.
				bool supportsFax = false;
				if(device.Contains("supportsFax"))
				{
					supportsFax = (bool)device["supportsFax"];
				}
				if(supportsFax)
				{
					FaxLogProcessor faxLogP	= device.Contains("FaxLogProcessor") ? (FaxLogProcessor)device["FaxLogProcessor"] : null;

					if( faxLogP != null && faxLogP.IsFaxLogProcessingEnabled() )
					{
                        // Both checks must pass: processing enabled alone leaves the device
                        // unregistered until polling is switched on.
                        if (faxLogP.IsFaxLogPollingTurnedOn())
                            this.RegisterWithMasterSwitch(device.PortName);
					}
				}
			}		
        }
		#endregion
		
        #region EnumerationHandler_EnumOccurred()
        private void EnumerationHandler_EnumOccurred(object sender, DevEnumEventArgs e)
        {
            this.EnumerateDevices();
        }
        #endregion

        #region InitializeModule()
        /// <summary>
        /// Subscribes before the first scan, so devices appearing in later enumerations are picked
        /// up by EnumerationHandler_EnumOccurred.
        /// </summary>
        public virtual void InitializeModule(Hashtable modules)
		{
            this.m_deviceList = (DeviceEnumList)modules["Enumeration"];
            this.m_dpmsm = (DevicePollingMasterSwitchManager)modules["MasterPollingSwitch"];

            this.RegisterForEnumerationChanges();
            this.EnumerateDevices();
		}
		#endregion

        #region MasterSwitchCallBack()
        /// <summary>
        /// Any callback from the master switch means stop: polling is turned off and the device
        /// unregistered through SetPollingState.
        /// </summary>
        public virtual void MasterSwitchCallBack(object sender, DevicePollingEventArgs e)
        {
            this.SetPollingState(e.DeviceAddress, false);
        }
        #endregion

        #region RegisterForEnumerationChanges()
        private void RegisterForEnumerationChanges()
        {
            this.m_deviceList.EnumerationHandler.EnumOccurred += new EnumOccurredHandler(EnumerationHandler_EnumOccurred);
        }
        #endregion

        #region RegisterWithMasterSwitch()
        protected void RegisterWithMasterSwitch(string devAddress)
        {
            this.m_dpmsm.Register(devAddress, this);
        }
        #endregion

        #region SetPollingState()
        /// <summary>
        /// devRef must be in the device list. Unlike EnumerateDevices, this reads the
        /// "FaxLogProcessor" entry without checking supportsFax or whether processing is enabled,
        /// and does nothing when that entry is null. Passing true both turns polling on and
        /// registers the device again.
        /// </summary>
        public void SetPollingState(string devRef, bool onOff)
        {
            ClientDevice cd = this.m_deviceList[devRef];
            FaxLogProcessor faxLogP = (FaxLogProcessor)cd["FaxLogProcessor"];
            if (faxLogP != null)
            {
                faxLogP.SetFaxLogPollingState(onOff);
                if (onOff)
                {
                    this.RegisterWithMasterSwitch(devRef);
                }
                else
                {
                    this.UnregisterWithMasterSwitch(devRef);
                }
            }
        }
		#endregion
		
        #region ShutDown()
        /// <summary>
        /// Performs cleanup and prepares the module for application shutdown.
        /// </summary>
        public virtual void ShutDown()
        {
            try
            {
                Hashtable devicesHash = this.m_deviceList[false];//don't wantz no stinking backup devices

                foreach (ClientDevice device in devicesHash.Values)
                {
                    bool supportsFax = false;
                    if (device.Contains("supportsFax"))
                    {
                        supportsFax = (bool)device["supportsFax"];
                    }
                    if (supportsFax)
                    {
                        // Unregisters every fax-capable device, whether or not EnumerateDevices
                        // registered it.
                        this.UnregisterWithMasterSwitch(device.PortName);
                    }
                }

                this.UnregisterForEnumChanges();
            }
            catch (Exception exc)
            {
                // Errors are only logged; the disposed flag below is still set.
                DebugOutput.WriteLine("FaxLogPollingSwitch.ShutDown() exception: {0}", (byte)MessageType.VB, exc.Message);
            }
            
            this.m_disposed = true;
        }
        #endregion

        #region UnregisterForEnumChanges()
        private void UnregisterForEnumChanges()
        {
            this.m_deviceList.EnumerationHandler.EnumOccurred -= new EnumOccurredHandler(EnumerationHandler_EnumOccurred);
        }
        #endregion
        #region UnregisterWithMasterSwitch()
        private void UnregisterWithMasterSwitch(string devAddress)
        {
            this.m_dpmsm.UnRegister(devAddress, this);
        }
        #endregion
        #endregion

    }
}
