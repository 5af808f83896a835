/*
 * Keeps one merged fax log for a device. It builds that log from the device's own fax log, an
 * external log file found through the registry, and a copy saved on disk with SOAP serialization.
 * The merged log is a synchronized Hashtable keyed by each entry's TimeDate string. Initialization
 * runs once the device has a connection: it loads the saved table or starts an empty one, merges
 * in the other logs, and, when fax log processing is enabled, may start a timer-driven
 * LogDataScrubber and register for fax-log-changed notifications. A refresh reads the device log
 * and then the external log, merges both into the local table, and writes it back to disk. The
 * refresh entry points, and the scrubber's timer callback, are Synchronized, so they share this
 * object's lock.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.EWS.Xml;
using Toolkit.EWS.Xml.Static;
using Toolkit.FrameworkUI;
using Tools.Utilities;
using Toolkit.XML;

namespace Toolkit.FaxUtilities
{
	public class FaxLogProcessor : IDeviceNotificationEventListener, IDeviceObject
	{

		/// <summary>
		/// Cache of the device log as built by FaxLogToHash, keyed by TimeDate. A failed read
		/// leaves the previous table in place.
		/// </summary>
		protected Hashtable					m_deviceFaxLog;
        protected string                    m_faxLogLocalFolder;
		protected string					m_filter;
		protected string					m_lastError;
		/// <summary>
		/// Merged table returned to callers and saved to disk. It stays null until InitializeFaxLog
		/// has run for a fax-capable device.
		/// </summary>
		protected Hashtable					m_localFaxLog;
		protected LogDataScrubber			m_logDataScrubber;
		protected string					m_logFolder;
		/// <summary>
		/// Scrubber timer period in minutes; StartLogDataScrubber multiplies it by 60000 to get
		/// milliseconds.
		/// </summary>
		protected int						m_numMinutes;
		protected bool						m_registeredForFaxLogNotifications;
		/// <summary>
		/// True only while a scrubber timer exists, meaning StartLogDataScrubber created one.
		/// </summary>
		protected bool						m_scrubberStarted;
		protected bool						m_enableFaxLogProcessing;
		protected Timer						m_scrubberTimer;

		protected ClientDevice				m_device;
		/// <summary>
		/// Fetched lazily from the device. It supplies the Send type code, the Pending result code
		/// and the supported session types.
		/// </summary>
		protected StaticTree				m_staticTree;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="devRef">ClientDevice object - used to get a Device's Fax logs</param>
		/// <param name="numMinutes">Number of minutes to use with the timer that scrubs the locally stored fax log.</param>
		/// <param name="faxLogLocalFolder">Name of the local folder used to store fax data</param>
		/// <param name="filter">Filter for extensions of supported fax images</param>
		public FaxLogProcessor(ClientDevice devRef, int numMinutes, string faxLogLocalFolder, string filter)
		{
			m_device			= devRef;
            m_numMinutes		= numMinutes;
            m_faxLogLocalFolder = faxLogLocalFolder;
			m_filter			= filter;
			m_staticTree		= null;
			m_enableFaxLogProcessing	= false;

            // Without a connection, setup is deferred to the DeviceConnected event, and the tables
            // stay null until then.
            if (!devRef.HasDeviceEstablishedConnection)
			{
				((DynamicData)devRef["DynamicDeviceXML"]).DeviceConnected += new InfoRetrieved(this.DeviceConnected);
			}
			else
			{
				InitializeFaxLog();
			}
		}

		/// <summary>
		/// Access to the fax log folder.
		/// </summary>
		public string FaxLogFolder
		{
			get
			{
				return m_logFolder;
			}
		}

		/// <summary>
		/// Access to the error string if there is a problem doing work.
		/// </summary>
		public string LastError
		{
			get
			{
				return m_lastError;
			}

			set
			{
				m_lastError = value;
			}
		}
		
		/// <summary>
		/// Access to Fax Log Scrubber Limits.
		/// </summary>
		public ScrubberLimits ScrubberLimits
		{
			get
			{
				// Registry values, when a key is configured, override the saved limits.
				// Registry.GetValue returns the given default when a value name is absent, so the
				// saved number is kept in that case. The result is null when no limits were ever
				// saved.
				ScrubberLimits scrubLimits = (ScrubberLimits) PersistenceManager.GetObject(m_device.PortName, "faxLogScrubber");
				if (scrubLimits != null)
				{
					string regKeyName = m_device.Contains("faxScrubberLimitsREG") ? (string) m_device["faxScrubberLimitsREG"] : null;					
					if (regKeyName != null)
					{
						try
						{
							scrubLimits.m_numDays = (int)Registry.GetValue(regKeyName, "NumLimit", scrubLimits.m_numDays);
							scrubLimits.m_numMBytes = (int)Registry.GetValue(regKeyName, "SizeLimit", scrubLimits.m_numMBytes);
						}
						catch(Exception e)
						{
							DebugOutput.WriteLine("FaxLog.ScrubberLimits: {0}", (byte) 1, e.Message);
						}
					}
				}
				return scrubLimits;
			}
		}

		/// <summary>
		/// Access to the types of supported fax images.
		/// </summary>
		public string SupportedImgTypes
		{
			get
			{
				return m_filter;
			}
		}

		/// <summary>
		/// Stores a FaxLogEntry in the local device fax log.
		/// </summary>
		/// <param name="logEntry">FaxLogEntry object</param>
		/// <returns>Hashtable object</returns>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Hashtable AddFaxLogEntry(FaxLogEntry logEntry)
		{
			// Forces a fresh device read so that an entry the device has just added can be found
			// by its DeviceFaxLogID.
			m_deviceFaxLog	= GetDeviceFaxLog(true);

			FaxLogEntry deviceEntry = GetDeviceFaxLogEntryByID(logEntry.DeviceFaxLogID);
			if (deviceEntry == null)
			{
				// The entry doesn't exist yet on the device, or the device log could not be read.
				// Perhaps some other SW adding it is taking a long time.
				return null;
			}

			// Copies the device's fields onto the caller's entry, including its TimeDate, so the
			// key used next is the device's TimeDate. Any entry already stored under that key is
			// replaced, not moved to another key.
			SynchronizeFaxLogEntryFields(deviceEntry, logEntry);
			m_localFaxLog[logEntry.TimeDate] = logEntry;
			StoreFaxLogLocally(m_localFaxLog);
			return m_localFaxLog;
		}

		/// <summary>
		/// Runs on the scrubber's timer thread; like the other log updates it holds this object's lock.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void CheckLogData(object logDataScrubber)
		{
			// The state object is the scrubber that existed when the timer was created.
			// GetFaxLog(false) reuses the cached device log but still rereads the external file
			// and saves the merged table before old data is deleted.
			LogDataScrubber scrubber = (LogDataScrubber) logDataScrubber;
			scrubber.DeleteOldFaxLogData(GetFaxLog(false));
		}

		/// <summary>
		/// Class cleanup code.
		/// </summary>
		public virtual void CleanUp()
		{
			// Only the registration ends here: the user's polling choice stays stored for the next start.
			IDeviceNotificationEventHandler handler =
				(IDeviceNotificationEventHandler) this.m_device["DeviceNotificationsHandler"];
			// The handler is looked up through m_device. That is why m_device is cleared only at
			// the end of this method.
			if (handler != null)
			{
				handler.RemoveDeviceNotificationEventDelegate(this, EventName.FaxLogChangedNotification);
			}

			if (m_deviceFaxLog != null)
			{
				m_deviceFaxLog.Clear();
				m_deviceFaxLog = null;
			}
			
			if (m_localFaxLog != null)
			{
				m_localFaxLog.Clear();
				m_localFaxLog = null;
			}
			m_faxLogLocalFolder = null;

			if (m_logDataScrubber != null)
			{
				m_logDataScrubber.CleanUp();
				m_logDataScrubber = null;
			}
			m_logFolder				= null;
			m_filter				= null;

			if (m_scrubberTimer != null)
			{
				m_scrubberTimer.Dispose();
				m_scrubberTimer = null;
			}
			m_lastError			= null;
			// Most members dereference m_device, so CleanUp must be the last call on this object.
			m_device			= null;
		}

		/// <summary>
		///  Creates a new LogDataScrubber object and stores it in this class.
		/// </summary>
		protected void CreateFaxLogDataScrubber(int numMinutes, ScrubberLimits scrubLimits)
		{
			// Cleared because a scrubber created below is started again by StartLogDataScrubber,
			// which returns early while this flag is set.
			m_scrubberStarted = false;

			// Limits given by the caller are the new ones; only stored limits yield to the registry.
			bool storedLimits = (scrubLimits == null);
			// A null argument means "use the saved limits". Only those saved limits are then
			// overridden by the registry.
			if (scrubLimits == null)
			{
				scrubLimits = (ScrubberLimits) PersistenceManager.GetObject(m_device.PortName, "faxLogScrubber");
			}
			string regKeyName = m_device.Contains("faxScrubberLimitsREG") ? (string) m_device["faxScrubberLimitsREG"] : null;					

			// No limits exist anywhere. Zero limits are saved and mirrored to the registry, and no
			// scrubber is created, because 0/0 means scrubbing is off.
			if (scrubLimits == null)
			{
				scrubLimits = new ScrubberLimits(0, 0);
				PersistenceManager.SetObject(m_device.PortName, "faxLogScrubber", scrubLimits );
				if (regKeyName != null)
				{
					try
					{
						Registry.SetValue(regKeyName, "NumLimit", scrubLimits.m_numDays);
						Registry.SetValue(regKeyName, "SizeLimit", scrubLimits.m_numMBytes);
					}
					catch (Exception e)
					{
						DebugOutput.WriteLine("FaxLog.CreateFaxLogDataScrubber: {0}", (byte) 1, e.Message);
					}
				}
			}
			else
			{
				// If both limits are zero, no scrubber is created. For example, caller limits (30,
				// 0) skip the registry and create a scrubber with 30 days and 0 MB.
				if ((scrubLimits.m_numMBytes != 0) || (scrubLimits.m_numDays != 0))
				{
					if (storedLimits && regKeyName != null)
					{
						try
						{
							scrubLimits.m_numDays = (int)Registry.GetValue(regKeyName, "NumLimit", scrubLimits.m_numDays);
							scrubLimits.m_numMBytes = (int)Registry.GetValue(regKeyName, "SizeLimit", scrubLimits.m_numMBytes);
						}
						catch(Exception e)
						{
							DebugOutput.WriteLine("FaxLog.CreateFaxLogDataScrubber: {0}", (byte) 1, e.Message);
						}
					}
					// Uses m_logFolder, so InitializeFaxLog must set that field before it calls
					// this method.
					m_logDataScrubber			= new LogDataScrubber(scrubLimits.m_numDays, scrubLimits.m_numMBytes, m_logFolder, m_filter);
					m_numMinutes				= numMinutes;
					StartLogDataScrubber();
				}
			}
		}

		private static StringBuilder CreatePersistenceDirectory()
		{
			// Builds three fixed subfolder levels under the common application data folder,
			// creating each level that is missing, and returns the full path.
			StringBuilder dirPath = new StringBuilder(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
			
			dirPath.Append(Path.DirectorySeparatorChar + "MellaDor");
			if (!Directory.Exists(dirPath.ToString()))
			{
				Directory.CreateDirectory(dirPath.ToString());
			}

			dirPath.Append(Path.DirectorySeparatorChar + "ToolboxMX");
			if (!Directory.Exists(dirPath.ToString()))
			{
				Directory.CreateDirectory(dirPath.ToString());
			}

			dirPath.Append(Path.DirectorySeparatorChar + "Settings");
			if (!Directory.Exists(dirPath.ToString()))
			{
				Directory.CreateDirectory(dirPath.ToString());
			}
			
			return dirPath;
		}

		private void DeviceConnected(object sender, EventArgs e)
		{
			InitializeFaxLog();
		}


		/// <summary>
		/// Gets the correct path specification for image files.
		/// </summary>
		protected string GetFaxImageExtension()
		{
            // Returns the first non-empty comma-separated item of the filter, as written. For
            // example, ",TIF,PDF" gives "TIF". An empty filter falls back to "TIF".
            string[] imgTypes = SupportedImgTypes.Split(new char[] { ',' });
            foreach (string u in imgTypes)
			{
				if (u != null && u != string.Empty)
				{
					return u;
				}
			}
			// just return a reasoinble "tif" for TIFF as a default extension.
			return "TIF";
		}

		/// <summary>
		/// Converts a FaxLog document into FaxLogEntry objects keyed by TimeDate, adding them to
		/// faxLogHash or to a new synchronized table. faxStoragePath is non-null only for the
		/// external log, and only then are image paths resolved.
		/// </summary>
		protected Hashtable FaxLogToHash(FaxLog faxLog, Hashtable faxLogHash, string faxStoragePath)
		{
			if (faxLogHash == null)
			{
				faxLogHash = Hashtable.Synchronized(new Hashtable());
			}

			// If the static tree cannot be fetched, no entries are added and the table comes back
			// as it was passed in, or empty.
			if (m_staticTree == null)
			{
				string lastResultString;
				m_staticTree = m_device.StaticTree(out lastResultString);
				if (lastResultString != null)
				{
					DebugOutput.WriteLine("FaxLogProcessor: StaticTree could not be obtained: {0}", (byte) 1, lastResultString);
					m_lastError = lastResultString;
				}
			}

			if (faxLog.FaxLogEntry != null && m_staticTree != null)
			{
				foreach (FaxLogEntryDefinitions entry in faxLog.FaxLogEntry)
				{
					EnumEntryMapper mapper	= new EnumEntryMapper(m_device.ResourceMapper);
					// An empty support type means the device does not support this session type,
					// so the entry is dropped.
					string type				= mapper.GetSupportType(entry.Type, m_staticTree.FaxSessionTypeSupport, true);
					if (type != string.Empty)
					{
						string storagePath = null;
                        if (faxStoragePath != null)
						{
							if (entry.SWFaxLogEntryID != null && entry.SWFaxLogEntryID != string.Empty)
							{
								string logFileName = Path.GetFileNameWithoutExtension(entry.SWFaxLogEntryID);
								StringBuilder imageName = new StringBuilder(faxStoragePath);
								// The storage path is used as a direct prefix, so it must end with
								// a separator. For example, "C:\Fax\" plus "abc" gives
								// "C:\Fax\abc.TIF". The image path stays null when that file does
								// not exist.
								imageName.Append(m_device.ParameterParsing(logFileName)).Append(".").Append(this.GetFaxImageExtension());
								if (File.Exists(imageName.ToString()))
								{
									storagePath = imageName.ToString();
								}
								else
								{
									DebugOutput.WriteLine("FaxLogProcessor.FaxLogToHash(): Fax Image file not found", (byte) 3);
								}
							}
						}
						// The type code tells a sent fax by the device's Send code, not by the
						// translated type text.
						FaxLogEntry storedEntry = new FaxLogEntry((entry.EntryID).ToString(),
											storagePath,
											null,
											(entry.Type == m_staticTree.FaxSessionTypeSupport.Send) ? "Send" : type,
											entry.TimeDate,
											entry.NumPages,
											entry.FaxNumber,
											entry.ResultCode.ToString(),
											false, null, entry.SWFaxLogEntryID, null, null,
											m_device.PortName);
						// Two entries with the same TimeDate get distinct keys through
						// NextTimeDate. The entry's own TimeDate field stays unchanged.
						if (!faxLogHash.Contains(storedEntry.TimeDate))
						{
							faxLogHash[storedEntry.TimeDate] = storedEntry;
						}
						else
						{
							faxLogHash[NextTimeDate(faxLogHash, storedEntry.TimeDate)] = storedEntry;
						}
					}
				}
			}
			return faxLogHash;
		}

		protected Hashtable GetDeviceFaxLog(bool update)
		{
			// Cleared on every call, so m_lastError reflects only this read.
			m_lastError = null;

			if (!update && m_deviceFaxLog != null)
				return m_deviceFaxLog;

			string errorString;
			FaxLog faxLogData  = (FaxLog)AppUtilities.GetDynamicObject(this.m_device, "FaxLog", out errorString);

			// On failure the previous cache, which may be null, is returned and the error is kept
			// in m_lastError.
			if (errorString != null)
			{
				DebugOutput.WriteLine("FaxLogProcessor: GetDeviceFaxLog(), could not obtain device fax log: {0}", (byte) 1, errorString);
				m_lastError = errorString;
			}
			else
			{
				m_deviceFaxLog = FaxLogToHash(faxLogData, null, null);
			}
			return m_deviceFaxLog;
		}

		private FaxLogEntry GetDeviceFaxLogEntryByID(string logID)
		{
			// Linear scan of the cached device log that returns the first entry whose
			// DeviceFaxLogID matches.
			if (m_deviceFaxLog == null)
				return null;
			foreach (FaxLogEntry entry in m_deviceFaxLog.Values)
			{
				if (entry.DeviceFaxLogID.Equals(logID))
				{
					return entry;
				}
			}
			return null;
		}

		private string GetFaxDataPath(string pathElement)
		{
			string persistPath = CreatePersistenceDirectory().ToString(); 
            // Folder name is pathElement, an underscore, and the device identifier with dots
            // replaced by underscores; for example "Logs" and "1.2" give "Logs_1_2".
            // Directory.CreateDirectory also returns a folder that already exists.
            DirectoryInfo localPath = Directory.CreateDirectory(persistPath + Path.DirectorySeparatorChar + pathElement + '_' + m_device.DeviceIdentifier.Replace('.', '_'));
            return localPath.FullName;
		}

		/// <summary>
		/// Retrieves the device fax log along with any externally stored fax log.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Hashtable GetFaxLog(bool update)
		{
			// Returns the live table, not a copy, so callers see later merges.
			SynchronizeLocalDeviceFaxLogs(update);
			
			return m_localFaxLog;
		}

		public FaxLogEntry GetFaxLogEntry(string faxLogTimeDate)
		{
			return GetLocalFaxLogEntryByID(faxLogTimeDate);
		}

		protected Hashtable GetExternalFaxLog()
		{
			Hashtable faxLog	= null;
			Stream inputStream	= null;

			try
			{
				// The registry key has no default. Without it, no file is read and null is
				// returned.
				string faxLogRegKey			= m_device.Contains("faxLocalFaxLogPathREG") ? (string) m_device["faxLocalFaxLogPathREG"] : null;
				string faxLogPathValue		= m_device.Contains("faxLocalFaxLogPathVALUE") ? (string) m_device["faxLocalFaxLogPathVALUE"] : "StorageLocation";
				string faxLogXMLFile		= m_device.Contains("faxReceiveLogXMLFile") ? (string) m_device["faxReceiveLogXMLFile"] : "FaxLog.xml";

				if (faxLogRegKey == null || faxLogPathValue == null)
				{
					DebugOutput.WriteLine("FaxLogProcessor.AddExternalFaxLog(): Could not locate External FaxLog Path registry key/values", (byte) 3);
				}
				else
				{
					// A missing registry value gives an empty prefix. The folder value must end
					// with a separator because the file name is appended directly.
					StringBuilder filePath = new StringBuilder((string) Registry.GetValue(faxLogRegKey, faxLogPathValue, string.Empty));
					filePath.Append(m_device.ParameterParsing(faxLogXMLFile));
					if (!File.Exists(filePath.ToString()))
					{
						DebugOutput.WriteLine("FaxLogProcessor.AddExternalFaxLog(): External FaxLog file not found", (byte) 1);
					}
					else
					{
						string errorString = null;
						inputStream = new FileStream(filePath.ToString(), FileMode.Open, FileAccess.Read, FileShare.Read);
						FaxLog externalFaxLog = (FaxLog)AppUtilities.GetDynamicObject(this.m_device, inputStream, "FaxLog", out errorString);
						if (externalFaxLog != null && errorString == null)
						{
							string faxStorageRegPath		= m_device.Contains("faxLocalStorageLocationREG") ? (string) m_device["faxLocalStorageLocationREG"] : null;
							string faxStoragePathValue		= m_device.Contains("faxLocalFaxLogPathVALUE") ? (string) m_device["faxLocalFaxLogPathVALUE"] : "StorageLocation";
							if (faxStorageRegPath == null)
							{
								DebugOutput.WriteLine("FaxLogProcessor.AddExternalFaxLog(): Fax Storage Path registry key not defined", (byte) 1);
							}
							else
							{
								StringBuilder faxStoragePath = new StringBuilder((string) Registry.GetValue(faxStorageRegPath, faxStoragePathValue, null));
								// The registry value for the image folder is passed to
								// FaxLogToHash so it can locate each entry's image file.
								faxLog = this.FaxLogToHash(externalFaxLog, null, faxStoragePath.ToString());
							}
						}
						else
						{
							DebugOutput.WriteLine("FaxLogProcessor.AddExternalFaxLog(): Could not load FaxLog from file", (byte) 1);
						}
					}
				}
			}
			catch (Exception e)
			{
				// Any failure, including a missing file or a bad registry value, is logged and
				// gives a null result, which callers treat as "nothing to merge".
				DebugOutput.WriteLine("FaxLog file not found: " + e.Message, (byte) 1);
			}
			finally
			{
				if (inputStream != null)
				{
					inputStream.Close();
				}
			}
			return faxLog;
		}

		/// <summary>
		/// This method retrieves the local stored fax log - if one, exists.
		/// </summary>
		/// <param name="update">Specifies whether or not to update the hash table from the persisted data or retrieve
		/// the data from the cache.</param>
		/// <returns>Hashtable of fax log entries.</returns>
		protected Hashtable GetLocallyStoredFaxLog(bool update)
		{
            // Starts from the current cache. It is returned unchanged when update is false,
            // persistence is unsupported, or the file cannot be read.
            Hashtable localFaxLog = m_localFaxLog;

			if (update)
			{
				if (m_device.Contains("supportPersistenceFaxLog") && (bool)m_device["supportPersistenceFaxLog"])
				{
					IFormatter inputFormatter = new SoapFormatter();
					inputFormatter.Binder = new PersistedTypesBinder();
					Stream inputStream	= null;
					
					try
					{
						string prodName = (string) Preferences.GetValue("AppName");
	                    StringBuilder persistPath = new StringBuilder(GetFaxDataPath(prodName) ); 
                        // The path gets "_FaxLog.bin" appended to the folder path, so the file is
                        // a sibling of the created folder, for example "App_1_2_FaxLog.bin" next
                        // to "App_1_2". StoreFaxLogLocally builds the same path.
                        persistPath.Append("_FaxLog.bin");
                        inputStream = new FileStream(persistPath.ToString(), FileMode.Open, FileAccess.Read, FileShare.Read);
						localFaxLog = (Hashtable)inputFormatter.Deserialize(inputStream);
					}
					catch (Exception e)
					{
						DebugOutput.WriteLine("Persistence file not found: " + e.Message, (byte) 1);
					}
					finally
					{
						if (inputStream != null)
						{
							inputStream.Close();
						}
					}
				}
			}
			return localFaxLog;
		}

		private FaxLogEntry GetLocalFaxLogEntryByID(string logID)
		{
			// Compares DeviceFaxLogID, not the TimeDate key, and returns the first match.
			foreach (FaxLogEntry entry in m_localFaxLog.Values)
			{
				if (entry.DeviceFaxLogID.Equals(logID))
				{
					return entry;
				}
			}
			return null;
		}

		protected void HandlePendingEntries()
		{
			// Without the static tree the Pending code is unknown, so no entries are removed.
			if (m_staticTree == null)
			{
				string lastResultString;
				m_staticTree		= m_device.StaticTree(out lastResultString);
				if (lastResultString != null)
				{
					DebugOutput.WriteLine("FaxLogProcessor: StaticTree could not be obtained: {0}", (byte) 1, lastResultString);
					m_lastError = lastResultString;
					return;
				}
			}

			// The loop walks a clone because removing keys from a Hashtable while enumerating it
			// would throw InvalidOperationException.
			Hashtable tempLocalFaxLog = (Hashtable) m_localFaxLog.Clone();
			
			// Remove any pending entries, we will get them if there are actually pending.
			IEnumerator localEntries = tempLocalFaxLog.Keys.GetEnumerator();
			while (localEntries.MoveNext())
			{
				string entryKey = (string) localEntries.Current;
				FaxLogEntry localEntry = (FaxLogEntry) tempLocalFaxLog[entryKey];
				// ResultCode holds the device's result code as text, written by FaxLogToHash, and
				// parses back to a short.
				short resultCode = Int16.Parse(localEntry.ResultCode);

				// A Pending local entry is dropped unless the cached device log still has its key.
				// The merge that follows adds it back if a new log still lists it.
				if (resultCode == m_staticTree.FaxResultCodeSupport.Pending && (m_deviceFaxLog == null || !m_deviceFaxLog.ContainsKey(entryKey)))
					m_localFaxLog.Remove(entryKey);
			}
		}

		/// <summary>
		/// Initializes the fax log size and object type definitions and initializes scrubber limits and a handler for 
		/// device notifications.
		/// </summary>
		private void InitializeFaxLog()
		{
			// Devices without fax support are left uninitialized and the tables stay null.
			bool supportsFax = false;
			if (m_device.Contains("supportsFax"))
			{
				supportsFax = (bool) m_device["supportsFax"];
			}

			if (supportsFax)
			{
				if (m_device.Contains("enableFaxLogProcessing"))
				{
					m_enableFaxLogProcessing = (bool) m_device["enableFaxLogProcessing"];
				}
				
				m_localFaxLog		= null;

				if (m_device.Contains("supportPersistenceFaxLog") && (bool) m_device["supportPersistenceFaxLog"])
				{
					m_localFaxLog	= GetLocallyStoredFaxLog(true);
				}

				// With no saved table, the merge starts from an empty one. An empty local table
				// adopts the incoming table object itself, so it can share the same object as
				// m_deviceFaxLog until the next device read replaces that cache.
				if (m_localFaxLog == null)
				{
					m_localFaxLog = Hashtable.Synchronized(new Hashtable());
					GetFaxLog(true);
				}
				else
				{
					// A saved table merges only the external log here. The device log is merged on
					// the next GetFaxLog call.
					SynchronizeWithLocalFaxLog(GetExternalFaxLog());
				}

                // Set before CreateFaxLogDataScrubber, which passes this folder to the scrubber.
                m_logFolder = GetFaxDataPath(m_faxLogLocalFolder);

				if (m_enableFaxLogProcessing)
				{
					CreateFaxLogDataScrubber(m_numMinutes, null);

					if (IsFaxLogPollingTurnedOn())
					{
						RegisterForFaxLogNotifications();
					}
				}
			}
		}

		public bool IsFaxLogProcessingEnabled()
		{
			return m_enableFaxLogProcessing;
		}

		public bool IsFaxLogPollingTurnedOn()
		{
			if (m_enableFaxLogProcessing)
			{
				// The first call with no saved flag stores false, so polling stays off until it is
				// explicitly turned on.
				PersistedBoolean pBoolean = (PersistedBoolean) PersistenceManager.GetObject(m_device.PortName, "faxLogPolling");
				if (pBoolean == null)
				{
					pBoolean = new PersistedBoolean(false);
					PersistenceManager.SetObject(m_device.PortName, "faxLogPolling", pBoolean);
					return false;
				}
				else
				{
					if (!pBoolean.BooleanValue)
						return false;
				}
				return true;
			}
			return false;
		}

		protected bool IsLocalFaxLogEmpty()
		{
			if (m_localFaxLog==null || m_localFaxLog.Count == 0) 
			{
				return true;
			}
			return false;
		}

		private bool IsMasterHost(FaxTasks faxTasks)
		{
			if (! faxTasks.ReceiveToPC)
				return false;

			if (faxTasks.FaxMasterHostID == null)
				return false;

			// The master host ID must equal the computer name, an underscore and the port name,
			// compared case-insensitively, and ReceiveToPC must be set.
			string hostString = AppUtilities.ComputerName + "_" + m_device.PortName;
			if (string.Compare(hostString, faxTasks.FaxMasterHostID, true) != 0)
				return false;

			return true;
		}

		private string NextTimeDate(Hashtable faxLogHash, string timeDate)
		{
			// Scales the value by 1000 and counts up to the first free key. For example, "12" with
			// "12000" already taken gives "12001". TimeDate must parse as an Int64.
			long nextTime = Int64.Parse(timeDate);
			nextTime *= 1000;
			while(faxLogHash.Contains(nextTime.ToString()))
			{
				nextTime++;
			}
			return nextTime.ToString();
		}

		/// <summary>
		/// Refreshes the fax log when the device reports a change.
		/// </summary>
		public virtual void OnDeviceNotificationEvent(EventInfo notificationEvent)
		{
			// Every fax-log-changed notification forces a fresh device read and a full merge and
			// save.
			GetFaxLog(true);
		}

		protected void RegisterForFaxLogNotifications()
		{
			IDeviceNotificationEventHandler handler =
				(IDeviceNotificationEventHandler) this.m_device["DeviceNotificationsHandler"];
			if (handler != null)
			{
				handler.AddDeviceNotificationEventDelegate(this, EventName.FaxLogChangedNotification);
			}
			// Polling is saved as on even when no handler is available.
			PersistedBoolean pBoolean = new PersistedBoolean(true);
			PersistenceManager.SetObject(m_device.PortName, "faxLogPolling", pBoolean);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public FaxLogEntry SetFaxLogEntryAsRead(string faxLogTimeDate)
		{
			// The entry is found by DeviceFaxLogID. It is the same object stored in the table, so
			// setting the flag changes the table before it is saved.
			FaxLogEntry entry = GetFaxLogEntry(faxLogTimeDate);
			entry.FaxReadFlag = true;
			StoreFaxLogLocally(m_localFaxLog);

			return entry;
		}

		public void SetFaxLogPollingState(bool onOff)
		{
			if (onOff)
				RegisterForFaxLogNotifications();
			else
				UnregisterForFaxLogNotifications();
		}

		public void SetScrubberLimits(int numDays, int numMBytes)
		{
			ScrubberLimits scrubLimits = new ScrubberLimits(numDays, numMBytes);

			// With processing disabled, only the saved and registry limits change.
			if (m_enableFaxLogProcessing)
			{
				// Limits of 0/0 passed here create nothing, because CreateFaxLogDataScrubber skips
				// both-zero limits.
				if (!m_scrubberStarted)
				{
					CreateFaxLogDataScrubber(m_numMinutes, scrubLimits);
				}
				else
				{
					if (scrubLimits.m_numMBytes == 0 && scrubLimits.m_numDays == 0)
					{
						StopLogDataScrubber();
					}
					else
					{
						// Recreated rather than updated, because LogDataScrubber receives its
						// limits only through its constructor.
						StopLogDataScrubber();
						CreateFaxLogDataScrubber(m_numMinutes, scrubLimits);
					}
				}
			}
			// The limits are saved whether or not a scrubber runs, so the next InitializeFaxLog
			// picks them up.
			PersistenceManager.SetObject(m_device.PortName, "faxLogScrubber", scrubLimits );
			
			string faxScrubberLimitsREG	= m_device.Contains("faxScrubberLimitsREG") ? (string) m_device["faxScrubberLimitsREG"] : null;
			if (faxScrubberLimitsREG != null)
			{
				try
				{
					Registry.SetValue(faxScrubberLimitsREG, "NumLimit", numDays);
					Registry.SetValue(faxScrubberLimitsREG, "SizeLimit", numMBytes);
				}
				catch (Exception e)
				{
					DebugOutput.WriteLine("FaxLog.SetScrubberLimits: {0}", (byte) 1, e.Message);
				}
			}
		}

		protected void StartLogDataScrubber()
		{
			if (m_scrubberStarted)
			{
				return;
			}

			if (m_device.Contains("supportPersistenceFaxLog") && (bool) m_device["supportPersistenceFaxLog"])
			{
				TimerCallback timerCallback = new TimerCallback(CheckLogData);
				
				// A due time of 0 runs the first check at once, then every m_numMinutes times
				// 60000 ms; for example, 15 minutes gives 900000 ms. A period of 0 runs the
				// callback only once.
				m_scrubberTimer				= new Timer(timerCallback, 
														m_logDataScrubber,
													    0, 
														m_numMinutes * 60000); 
				m_scrubberStarted			= true;
			}
		}

		protected void StopLogDataScrubber()
		{
			// When persistence is unsupported, no timer was ever started, so nothing is stopped.
			if (m_scrubberStarted && m_device.Contains("supportPersistenceFaxLog") && (bool) m_device["supportPersistenceFaxLog"])
			{
				m_scrubberTimer.Dispose();
				m_scrubberTimer				= null;
				m_scrubberStarted			= false;
				// The scrubber is discarded; CreateFaxLogDataScrubber builds a new one.
				m_logDataScrubber = null;
			}
		}

		protected void StoreFaxLogLocally(Hashtable localFaxLog)
		{
			IFormatter outputFormatter = new SoapFormatter();
			Stream outputStream = null;
			
			if (m_device.Contains("supportPersistenceFaxLog") && (bool) m_device["supportPersistenceFaxLog"])
			{
				try
				{
					// Localize the data correctly.
					string prodName = (string) Preferences.GetValue("AppName");
                    StringBuilder persistPath = new StringBuilder(GetFaxDataPath(prodName));
                    persistPath.Append("_FaxLog.bin");
                    // FileMode.Create truncates any earlier file, so each save replaces the whole
                    // table.
                    outputStream = new FileStream(persistPath.ToString(), FileMode.Create, FileAccess.Write, FileShare.None);
                    // A copy: Mono cannot serialize the synchronized table itself.
                    outputFormatter.Serialize(outputStream, new Hashtable(localFaxLog));
				}
				catch(System.Runtime.Serialization.SerializationException e)
				{
					DebugOutput.WriteLine("FaxLogProcessor: StoreFaxLogLocally() - SerializationException: {0}", (byte) 1, e.Message);
				}
				catch (Exception e)
				{
					DebugOutput.WriteLine("FaxLogProcessor: StoreFaxLogLocally(), {0}", (byte) 1, e.Message);
				}
				finally
				{
					if (outputStream != null)
						outputStream.Close();
				}
			}
		}

		private void SynchronizeFaxLogEntryFields(FaxLogEntry newEntry, FaxLogEntry localEntry)
		{
			// Copies the device-sourced fields from the first argument onto the second. Other
			// fields of the target, such as FaxReadFlag, keep their local values.
			localEntry.DeviceFaxLogID		= newEntry.DeviceFaxLogID;
			localEntry.DeviceAddress		= newEntry.DeviceAddress;
			localEntry.SentFaxFlag			= newEntry.SentFaxFlag;
			// Only the field changes; the entry's key in the table stays the same.
			localEntry.TimeDate				= newEntry.TimeDate; 
			localEntry.NumberOfPages		= newEntry.NumberOfPages;
			localEntry.FaxNumber			= newEntry.FaxNumber;
			localEntry.ResultCode			= newEntry.ResultCode;
			localEntry.SWFaxLogID			= newEntry.SWFaxLogID;
		}

		protected void SynchronizeWithLocalFaxLog(Hashtable newFaxLog)
		{
            // A null log, meaning a failed or missing source, leaves the local table untouched.
            if (newFaxLog == null)
            {
                return;
            }

			if (IsLocalFaxLogEmpty())
			{
				m_localFaxLog = newFaxLog;
			}
			else
			{
				// Stale Pending entries are removed before the merge, so entries still pending are
				// brought back by the loop below.
				HandlePendingEntries();

				// Keys already present get their device fields refreshed. New keys are added as
				// the incoming entry objects.
				foreach (string newFaxLogID in newFaxLog.Keys)
				{
					if (m_localFaxLog.Contains(newFaxLogID))
					{
						// We have a localized entry.
						// Need to sync fax send fields of the entry.
						SynchronizeFaxLogEntryFields((FaxLogEntry)newFaxLog[newFaxLogID], (FaxLogEntry)m_localFaxLog[newFaxLogID]);
					}
					else
					{
						// There is a newer entry out there, synchronize it with the local entry.
						m_localFaxLog[newFaxLogID] = newFaxLog[newFaxLogID];
					}
				}
			}
		}

		protected void SynchronizeLocalDeviceFaxLogs(bool update)
		{
			// The external log is merged first and the device log last, so device field values win
			// for keys found in both. The result is then saved.
			Hashtable deviceLog	= GetDeviceFaxLog(update);
			Hashtable externalLog = GetExternalFaxLog();

			this.SynchronizeWithLocalFaxLog(externalLog);
			this.SynchronizeWithLocalFaxLog(deviceLog);
			this.StoreFaxLogLocally(m_localFaxLog);
		}

		protected void UnregisterForFaxLogNotifications()
		{
			IDeviceNotificationEventHandler handler =
				(IDeviceNotificationEventHandler) this.m_device["DeviceNotificationsHandler"];
			if (handler != null)
			{
				handler.RemoveDeviceNotificationEventDelegate(this, EventName.FaxLogChangedNotification);
			}

			// Saves polling as off so the next initialization does not register again.
			PersistedBoolean pBoolean = new PersistedBoolean(false);
			PersistenceManager.SetObject(m_device.PortName, "faxLogPolling", pBoolean);
		}
	}

	/// <summary>
	/// Day and megabyte limits for the scrubber, saved through PersistenceManager with a version
	/// tag.
	/// </summary>
	[Serializable]
		public class ScrubberLimits : IObjectPersistence, ISerializable
		{
			protected System.Version  m_version;

			/// <summary>
			/// When both limits are zero, CreateFaxLogDataScrubber starts no scrubbing.
			/// </summary>
			public int m_numMBytes;
			public int m_numDays;

			protected ScrubberLimits(SerializationInfo info, StreamingContext context)
			{
				// Must be set before the next line, which calls GetType through the Version
				// property.
				m_version		= new Version("1.0.0.0");
            	
				System.Version  storedVersion  = (System.Version)info.GetValue("Version", Version.GetType());
				// Only version 1.0 (major.minor) is read. Any other version throws a
				// SerializationException.
				switch (storedVersion.ToString(2))
				{
					case "1.0":
						m_numDays	= info.GetInt32("days");
						m_numMBytes = info.GetInt32("mbytes");
						break;

					default:
						throw new SerializationException(string.Format("PersistedString: Version {0} is not supported.", storedVersion.ToString(2)));
				}
			}
			

			public ScrubberLimits(int numDays, int numMBytes)
			{
				m_version		= new Version("1.0.0.0");
				m_numDays		= numDays;
				m_numMBytes		= numMBytes;
			}

			public virtual System.Version Version
			{
				get
				{
					return m_version;
				}
			}

			#region _ ISerializable Members _
			public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				// version stream must always be first
				info.AddValue("Version", Version);
				// These key names must match the ones read by the deserialization constructor.
				info.AddValue("days", m_numDays);
				info.AddValue("mbytes", m_numMBytes);
			}
			#endregion
		}
}
