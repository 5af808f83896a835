using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.InteropServices;
using Toolkit.FrameworkUI;
using Toolkit.AppTools;
using Tools.Utilities;

namespace Toolkit.AppTools
{
    /// <summary>
    /// Save and re-load frequently-used entries of objects for future use
    /// via 'gets and sets' <see cref="IObjectPersistence">A generic persistence
    /// object.</see>
    /// </summary>
    public class PersistenceManager 
    {
		/// <summary>
		/// True when the last read on this thread could not open a storage file that exists.
		/// </summary>
		[ThreadStatic]
		private static bool s_lastReadFailed;
		/// <summary>
		/// Returns the object at the given device port and key, or null if the
		/// device and port combination don't exist, or if the device and port
		/// exist but the key doesn't exist.
		/// </summary>
		/// <param name="devicePort">Device port value, relating to devicePort strings.</param>
		/// <param name="key">Key used for accessing a map.</param>
		/// <returns>An object that corresponds to the device and port, at the key.</returns>
		public object this[ string devicePort, string key ]
		{
			get 
			{
				lock( this )
				{
					Hashtable objHash = GetPersistenceObject( devicePort );
					if ( objHash != null )
						return objHash[ key ];
				}

				return null;
			}

			set
			{
				lock( this )
				{
					Hashtable objHash = GetPersistenceObject( devicePort );
					if ( objHash == null )
					{
						if ( s_lastReadFailed )
							return;
						objHash = new Hashtable();
					}
					objHash[ key ] = value;
					SetPersistenceObject( devicePort, objHash );
				}
			}
		}

		/// <summary>
		/// Returns the object at the given key, or null if the
		/// key doesn't exist in the persistence map.
		/// </summary>
		/// <param name="key">Key used for accessing a map</param>
		/// <returns>An object that corresponds to the device time, at the given
		/// key.</returns>
        public object this[ string key ] 
        {
            get 
            {
				lock( this )
				{
					Hashtable objHash = GetPersistenceObject( null );
					if ( objHash != null )
						return objHash[ key ];
				}

				return null;
            }
            set 
            {
				lock( this )
				{
					Hashtable objHash = GetPersistenceObject( null );
					if ( objHash == null )
					{
						if ( s_lastReadFailed )
							return;
						objHash = new Hashtable();
					}
					objHash[ key ] = value;
					SetPersistenceObject( null, objHash );
				}
            }
        }

		/// <summary>
		/// Create Directories.
		/// </summary>
		/// <returns>System.Text.StringBuilder object: Generated directories.</returns>
		private static System.Text.StringBuilder CreatePersistenceDirectory()
		{
			System.Text.StringBuilder storageDir = new System.Text.StringBuilder(Environment.GetFolderPath(
									Environment.SpecialFolder.CommonApplicationData));
			storageDir.Append(Path.DirectorySeparatorChar + "MellaDor");
			if (!System.IO.Directory.Exists(storageDir.ToString()))
				System.IO.Directory.CreateDirectory(storageDir.ToString());
			storageDir.Append(Path.DirectorySeparatorChar + "ToolboxMX");
			if (!System.IO.Directory.Exists(storageDir.ToString()))
				System.IO.Directory.CreateDirectory(storageDir.ToString());
			storageDir.Append(Path.DirectorySeparatorChar + "Settings");
			if (!System.IO.Directory.Exists(storageDir.ToString()))
				System.IO.Directory.CreateDirectory(storageDir.ToString());

			return storageDir;
		}

		/// <summary>
		/// Retrieves IObjectPersistence associated with the device port.  
		/// </summary>
		/// <param name="devicePort">Device port ID or string.  If null, the
		/// returned obj are the default objects</param>
		/// <param name="key">Unique key for IObjectPersistence of type T.</param>
		/// <returns>An IObjectPersistence that is stored at the given device
		/// port.  If an object doesn't exist at the given port, null is
		/// returned.</returns>
		public static IObjectPersistence GetObject( string devicePort, string key ) 
		{
			Hashtable ht = GetPersistenceObject( devicePort );
			
			if ( ht == null )
				return null;
			
			return (IObjectPersistence)ht[ key ];
		}

		/// <summary>
		/// Retrieves IObjectPersistence associated with the device port.  
		/// </summary>
		/// <param name="key">Unique key for IObjectPersistence of type T.</param>
		/// <returns>An IObjectPersistence that is stored at the given device
		/// port.  If an object doesn't exist at the given port, null is
		/// returned.</returns>
		public static IObjectPersistence GetObject( string key ) 
		{
			Hashtable ht = GetPersistenceObject( null );
			
			if ( ht == null )
				return null;
			
			return (IObjectPersistence)ht[ key ];
		}

		/// <summary>
		/// Retrieves Hashtable containing all IObjectPersistence associated
		/// with the given device port.  
		/// </summary>
		/// <param name="devicePort">Device port ID or string</param>
		/// <returns>A Hashtable containing all IObjectPeristences that are
		/// stored at the given device port.  If no objects exist at the
		/// given port, null is returned.</returns>
		protected static Hashtable GetPersistenceObject( string devicePort )
		{
			Stream stream = null;
			Hashtable hashObject = null;
			IFormatter formatter = new SoapFormatter();
			formatter.Binder = new PersistedTypesBinder();
			s_lastReadFailed = false;

			try
			{
				System.Text.StringBuilder fileName;
				
				// For Runtime
				fileName=new System.Text.StringBuilder(Environment.GetFolderPath(
						Environment.SpecialFolder.CommonApplicationData));

                fileName.Append(Path.DirectorySeparatorChar + "MellaDor");
				if(!System.IO.Directory.Exists(fileName.ToString()))
				{
					fileName=CreatePersistenceDirectory();
				}
				else
				{
					fileName.Append(Path.DirectorySeparatorChar + "ToolboxMX" + Path.DirectorySeparatorChar + "Settings");
				}

                string appName = (string)Preferences.GetValue("AppName");

				if (devicePort == null)
				{
					fileName.Append(Path.DirectorySeparatorChar + appName + "_Storage.bin");
				}
				else
				{
					fileName.Append(Path.DirectorySeparatorChar + appName + "_" + devicePort.Replace('.', '_') + "_Storage.bin");
				}

				stream = new FileStream(fileName.ToString(),FileMode.Open,FileAccess.Read,FileShare.Read);
				
				if ((stream != null) && stream.CanRead)
				{
					hashObject = (Hashtable)formatter.Deserialize(stream);
				}
			}
			catch(SerializationException serializeEx)
			{
				DebugOutput.WriteLine("Persistance Deserialization Error: " + serializeEx.Message, (byte)1);
			}
			catch(Exception ex)
			{
				s_lastReadFailed = ex is IOException && !(ex is FileNotFoundException || ex is DirectoryNotFoundException);
				DebugOutput.WriteLine("Persistance Error: {0}" + ex.Message, (byte)1);
			}
			
			finally
			{
				if (stream != null)
					stream.Close();
			}
			
			return hashObject;
		}

		/// <summary>
		/// Sets IObjectPersistence for the device port and key.  
		/// </summary>
		/// <param name="key">Unique key for the given object</param>
		/// <param name="obj">IObjectPersistence that we wish to store for future use</param>
		public static void SetObject( string key, IObjectPersistence obj )
		{
			Hashtable hash = GetPersistenceObject( null );

			if ( hash == null )
			{
				if ( s_lastReadFailed )
					return;
				hash = new Hashtable();
			}

			hash[ key ] = obj;
			SetPersistenceObject( null, hash );
		}

		/// <summary>
		/// Sets IObjectPersistence for the device port and key.  
		/// </summary>
		/// <param name="devicePort">Device port ID or string</param>
		/// <param name="key">Unique key for the given object</param>
		/// <param name="obj">IObjectPersistence that we wish to store for future use</param>
		public static void SetObject( string devicePort, string key, IObjectPersistence obj )
        {
			Hashtable hash = GetPersistenceObject( devicePort );
			if ( hash == null )
			{
				if ( s_lastReadFailed )
					return;
				hash = new Hashtable();
			}
			hash[ key ] = obj;
			SetPersistenceObject( devicePort, hash );
		}

		/// <summary>
		/// Internal implementation of persistence for the given device's storage.
		/// </summary>
		/// <param name="devicePort">Device port ID or string</param>
		/// <param name="obj">Hashtable of IObjectPersistence that we wish to store for future use</param>
		protected static void SetPersistenceObject(string devicePort, Hashtable obj)
		{
			Stream stream = null;
			IFormatter formatter = new SoapFormatter();

			try
			{
				System.Text.StringBuilder fileName;
				
				fileName=new System.Text.StringBuilder(Environment.GetFolderPath(
					Environment.SpecialFolder.CommonApplicationData));

				// For Runtime
				fileName.Append(Path.DirectorySeparatorChar + "MellaDor");
				if(!Directory.Exists(fileName.ToString()))
				{
					fileName=CreatePersistenceDirectory();
				}
				else
				{
					fileName.Append(Path.DirectorySeparatorChar + "ToolboxMX");
	
					if(!Directory.Exists(fileName.ToString()))
					{
						fileName=CreatePersistenceDirectory();
					}
					else
					{
						fileName.Append(Path.DirectorySeparatorChar + "Settings");
						
						if(!Directory.Exists(fileName.ToString()))
						{
							fileName=CreatePersistenceDirectory();
						}
					}
				}

                string appName = (string)Preferences.GetValue("AppName");

				if (devicePort == null)
				{
					fileName.Append(Path.DirectorySeparatorChar + appName + "_Storage.bin");
				}
				else
				{
					fileName.Append(Path.DirectorySeparatorChar + appName + "_" + devicePort.Replace('.', '_') + "_Storage.bin");
				}

                stream = new FileStream(fileName.ToString(), FileMode.Create, FileAccess.Write, FileShare.None);                

				if (stream != null)
				{
					formatter.Serialize(stream, obj);
				}
			}
			catch(SerializationException serializeEx)
			{
				DebugOutput.WriteLine("Persistance Serialization Error: " + serializeEx.Message, (byte)1);
			}
			catch(Exception ex)
			{
				DebugOutput.WriteLine("Persistance Error: " + ex.Message, (byte)1);
			}
			
			finally
			{
				if (stream != null)
					stream.Close();
			}
		}
	}

    /// <summary>
    /// Lets a storage file bring back only the types that the toolbox stores in it; any other type
    /// fails the read with a SerializationException.
    /// </summary>
    public class PersistedTypesBinder : SerializationBinder
    {
        private static readonly Type[] s_storedTypes = { typeof(Hashtable), typeof(Version), typeof(object[]),
            typeof(PersistedString), typeof(PersistedBoolean), typeof(Toolkit.FaxUtilities.ScrubberLimits),
            typeof(Toolkit.FaxUtilities.FaxReceiveSettings), typeof(Toolkit.FaxUtilities.FaxLogEntry) };

        public override Type BindToType(string assemblyName, string typeName)
        {
            foreach (Type storedType in s_storedTypes)
            {
                if (storedType.FullName == typeName)
                    return storedType;
            }
            throw new SerializationException("Not a stored type: " + typeName);
        }
    }

    /// <summary>
    /// The Persisted version of a string.
    /// </summary>
    [Serializable]
    public class PersistedString : IObjectPersistence, ISerializable
    {
        /// <summary>
        /// The string that we are interested in.
        /// </summary>
        protected string m_str;

        /// <summary>
        /// Version of the PersistedString class
        /// </summary>
        protected System.Version m_version;

        /// <summary>
        /// Constructor that retrieves the value from the PersistenceManager
        /// </summary>
        /// <param name="info">Set of information describing the
        /// object being serialized</param>
        /// <param name="context">Streaming context for the
        /// deserialized object</param>
        protected PersistedString(SerializationInfo info, StreamingContext context)
        {
            m_version = new Version("1.0.0.0");
            string version = ((Version)info.GetValue("Version", Version.GetType())).ToString(2);
	
            switch ( string.IsInterned( version ) ) 
			{
                case "1.0": 
				{
                    m_str = info.GetString("StringValue");

                    break;
                }

                default: 
				{
                    string message = string.Format( "PersistedString: Version {0} is not supported.", version );
                    throw new SerializationException( message );
                }
            }
        }

        /// <summary>
        /// Default cosntructor
        /// </summary>
        public PersistedString()
        {
            m_version = new Version("1.0.0.0");
            m_str = string.Empty;
        }


        /// <summary>
        /// Constructor that creates an instance of IObjectPersistence with a given string
        /// </summary>
        /// <param name="str">A string</param>
        public PersistedString(string str)
        {
            m_version = new Version("1.0.0.0");
            m_str = str;
        }

        /// <summary>
        /// The string value of the instance
        /// </summary>
        public string StringValue
        {
            get { return m_str; }
            set { m_str = value; }
        }

        #region IObjectPersistence members

        /// <summary>
        /// Version of the IObjectPersistence object.
        /// See <see cref="IObjectPersistence.Version">
        /// IObjectPersistence.Version</see>
        /// </summary>
        public virtual Version Version 
        {
            get { return m_version; }
            set { m_version = value; }
        }

        #endregion

        #region ISerializable members

        /// <summary>
        /// See <see cref="ISerializable.GetObjectData">ISerializable.GetObjectData</see>
        /// </summary>
        /// <param name="info">Set of information describing the
        /// object being serialized</param>
        /// <param name="context">Streaming context for the
        /// serialized object</param>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Version",Version);
            info.AddValue("StringValue",m_str);
        }

        #endregion
    }

    /// <summary>
    /// The Persisted version of a boolean.
    /// </summary>
    [Serializable]
    public class PersistedBoolean : IObjectPersistence, ISerializable
    {
        /// <summary>
        /// The boolean that we are interested in.
        /// </summary>
        protected bool m_boolean;

        /// <summary>
        /// Version of the PersistedBoolean class
        /// </summary>
        protected System.Version m_version;

        /// <summary>
        /// Constructor that retrieves the value from the PersistenceManager
        /// </summary>
        /// <param name="info">Set of information describing the
        /// object being serialized</param>
        /// <param name="context">Streaming context for the
        /// deserialized object</param>
        protected PersistedBoolean(SerializationInfo info, StreamingContext context)
        {
            m_version = new Version("1.0.0.0");
            string version = ((Version)info.GetValue("Version", Version.GetType())).ToString(2);
	
            switch ( string.IsInterned( version ) ) 
			{
				case "1.0": 
				{
					m_boolean = info.GetBoolean("BooleanValue");

					break;
				}

				default: 
				{
					string message = string.Format( "PersistedBoolean: Version {0} is not supported.", version );
					throw new SerializationException( message );
				}
            }
        }

        /// <summary>
        /// Constructor that creates an instance of IObjectPersistence with a given boolean
        /// </summary>
        /// <param name="boolean">A boolean value</param>
        public PersistedBoolean(bool boolean)
        {
            m_version = new Version("1.0.0.0");
            m_boolean = boolean;
        }

        /// <summary>
        /// The boolean value of the instance
        /// </summary>
        public bool BooleanValue
        {
            get { return m_boolean; }
            set { m_boolean = value; }
        }

        #region IObjectPersistence members

        /// <summary>
        /// Version of the IObjectPersistence object.
        /// See <see cref="IObjectPersistence.Version">
        /// IObjectPersistence.Version</see>
        /// </summary>
        public virtual Version Version 
        {
            get { return m_version; }
            set { m_version = value; }
        }

        #endregion

        #region ISerializable members

        /// <summary>
        /// See <see cref="ISerializable.GetObjectData">ISerializable.GetObjectData</see>
        /// </summary>
        /// <param name="info">Set of information describing the
        /// object being serialized</param>
        /// <param name="context">Streaming context for the
        /// serialized object</param>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Version",Version);
            info.AddValue("BooleanValue",m_boolean);
        }

        #endregion
    }
}
