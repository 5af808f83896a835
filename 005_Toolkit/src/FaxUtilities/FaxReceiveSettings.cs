/*
 * Holds fax-receive options and persists them through .NET custom serialization. The options are
 * receive to PC, forwarding and its number, a master host ID and four notification flags.
 * GetObjectData writes each field under a named key along with the Version. The protected
 * deserialization constructor reads the same keys back only when the stored major.minor version is
 * "1.0", and throws otherwise. The two registration flags are runtime state only: they are reset
 * by the default constructor and never written or read by serialization. FaxForward must be true
 * before FaxForwardNumber is assigned, or the number is discarded.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Text;

using Toolkit.AppTools;

#region Assembly References
#endregion

namespace Toolkit.FaxUtilities
{
  /// <summary>
  /// Because the class implements ISerializable, the formatter calls GetObjectData and the
  /// (SerializationInfo, StreamingContext) constructor instead of copying fields one by one.
  /// </summary>
  [Serializable()]
  public class FaxReceiveSettings: IObjectPersistence, ISerializable
  {
    #region Constructors and Destructors
    public FaxReceiveSettings()
    {
      m_version = new Version("1.0.0.0");

      m_receiveToPC = false;
      m_faxForward = false;
      m_faxForwardNumber = null;
      m_masterHostID = null;
      m_displayMsgWhenFaxPrinted = false;
      m_displayMsgWhenFaxReceived = false;
      m_displayMsgWhenFaxActivity = false;
      m_displayMsgWhenFaxUploaded = false;

      //-==========================
      // Object state    
      m_objectInitialized = false;
      m_registeredWithMasterSwitch=false;
      m_registeredWithDeviceNotificationHandler=false;
    } // FaxReceiveSettings
    #endregion

    #region ISerializable Members
    protected FaxReceiveSettings(SerializationInfo info,
      StreamingContext context)
    {
      string szVersion;
      m_version = new Version("1.0.0.0");
      Version convalVer=(Version)info.GetValue("Version", this.Version.GetType());
      szVersion = convalVer.ToString(2);

      if (szVersion != null)
      {
        // IsInterned returns the pooled instance, which exists for "1.0" because it is a case
        // literal. Any other version ends in the default branch.
        szVersion = String.IsInterned(szVersion);

        switch (szVersion)
        {
        // Reads exactly the keys GetObjectData writes. A missing key makes GetBoolean or GetString
        // throw, and the registration flags keep their default false.
        case "1.0":  // Version 1.0
          /*=====================*/
          m_objectInitialized = info.GetBoolean( "Initialized" );

          m_receiveToPC = info.GetBoolean( "ReceiveToPC" );
          m_faxForward = info.GetBoolean( "FaxForward" );

          m_displayMsgWhenFaxPrinted = info.GetBoolean( "DisplayMsgWhenFaxPrinted" );
          m_displayMsgWhenFaxReceived = info.GetBoolean( "DisplayMsgWhenFaxReceived" );          
          m_displayMsgWhenFaxActivity = info.GetBoolean( "DisplayMsgWhenFaxActivity" );
          m_displayMsgWhenFaxUploaded = info.GetBoolean( "DisplayMsgWhenFaxUploaded" );

          m_faxForwardNumber = info.GetString( "FaxForwardNumber" );
          m_masterHostID = info.GetString( "MasterHostID" );
          break;

        // For example, a stored 2.0 version is rejected here rather than read with the 1.0 layout.
        default:   // Unknown version.
          throw new SerializationException(
            string.Format("PersistedBoolean: Version {0} is not supported.",
            convalVer.ToString(2)));
        }  // switch
      }
    } // FaxReceiveSettings
    #endregion

    #region Public Properties
    public bool DisplayMsgWhenFaxActivity
    {
      get
      {
        return m_displayMsgWhenFaxActivity;
      }
      set
      {
        m_displayMsgWhenFaxActivity = value;
      }
    }

    public bool DisplayMsgWhenFaxPrinted
    {
      get
      {
        return m_displayMsgWhenFaxPrinted;
      }
      set
      {
        m_displayMsgWhenFaxPrinted = value;
      }
    }

    public bool DisplayMsgWhenFaxReceived
    {
      get
      {
        return m_displayMsgWhenFaxReceived;
      }
      set
      {
        m_displayMsgWhenFaxReceived = value;
      }
    }

    public bool DisplayMsgWhenFaxUploaded
    {
      get
      {
        return m_displayMsgWhenFaxUploaded;
      }
      set
      {
        m_displayMsgWhenFaxUploaded = value;
      }
    }

    public bool FaxForward
    {
      get
      {
        return m_faxForward;
      }
      set
      {
        m_faxForward = value;
      }
    }

    public string FaxForwardNumber
    {
      get
      {
        return m_faxForwardNumber;
      }
      set
      {
        // The number is kept only while forwarding is on. Otherwise it is cleared to null whatever
        // value is given. With forwarding on, null or empty input switches FaxForward off but
        // leaves the stored number as it was. For example, after "555" is set, assigning "" keeps
        // "555" and sets FaxForward false.
        if (FaxForward == false)
        {
          m_faxForwardNumber = null;
          return;
        }

        if ((value == null || value.Equals(string.Empty)))
        {
          FaxForward = false;
        }
        else
        {
          m_faxForwardNumber = value;
        }
      }
    }

    /// <summary>
    /// Persisted under the "Initialized" key, unlike the two registration flags below.
    /// </summary>
    public bool Initialized
    {
      get
      {
        return m_objectInitialized;
      }
      set
      {
        m_objectInitialized = value;
      }
    }

    public string MasterHostID
    {
      get
      {
        return m_masterHostID;
      }
      set
      {
        m_masterHostID = value;
      }
    }

    public bool ReceiveToPC
    {
      get
      {
        return m_receiveToPC;
      }
      set
      {
        m_receiveToPC = value;
      }
    }

    /// <summary>
    /// Runtime-only; not part of GetObjectData or the deserialization constructor.
    /// </summary>
    public bool RegisteredDeviceNotifications
    {
      get
      {
        return m_registeredWithDeviceNotificationHandler;
      }
      set
      {
        m_registeredWithDeviceNotificationHandler = value;
      }
    }

    public bool RegisteredMasterSwitch
    {
      get
      {
        return m_registeredWithMasterSwitch;
      }
      set
      {
        m_registeredWithMasterSwitch = value;
      }
    }

    /// <summary>
    /// Serialized as the "Version" key. Its runtime type also tells the deserialization constructor
    /// which type to read.
    /// </summary>
    public virtual Version Version
    {
      get
      {
        return m_version;
      }
      set
      {
        m_version = value;
      }
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// Key names here must match those read in the protected constructor. A changed layout also
    /// needs its own version case there.
    /// </summary>
    public virtual void GetObjectData(SerializationInfo info,
      StreamingContext context)
    {
      info.AddValue("Version", this.Version);
      info.AddValue("Initialized", m_objectInitialized);

      info.AddValue("ReceiveToPC", m_receiveToPC);
      info.AddValue("FaxForward", m_faxForward);

      info.AddValue("DisplayMsgWhenFaxPrinted", m_displayMsgWhenFaxPrinted);
      info.AddValue("DisplayMsgWhenFaxReceived", m_displayMsgWhenFaxReceived);      
      info.AddValue("DisplayMsgWhenFaxActivity", m_displayMsgWhenFaxActivity);
      info.AddValue("DisplayMsgWhenFaxUploaded", m_displayMsgWhenFaxUploaded);

      info.AddValue("FaxForwardNumber", m_faxForwardNumber);
      info.AddValue("MasterHostID", m_masterHostID);
    } // GetObjectData
    #endregion

    #region Overrides
    /// <summary>
    /// Builds a one-line dump of the forwarding, host and notification settings. It leaves out
    /// Initialized, Version and the registration flags. Null strings add no text.
    /// </summary>
    public override string ToString()
    {
      StringBuilder strBuf = new StringBuilder();

      strBuf.Append("FaxReceiveSettings 0x03d> ");

      strBuf.Append("receiveToPC 0x03d ");
      strBuf.Append(m_receiveToPC.ToString());

      strBuf.Append("; faxForward 0x03d ");
      strBuf.Append(m_faxForward.ToString());
      strBuf.Append("; faxForwardNumber 0x03d ");
      strBuf.Append(m_faxForwardNumber);
      strBuf.Append("; masterHostID 0x03d ");
      strBuf.Append(m_masterHostID);

      strBuf.Append("; displayMsgWhenFaxPrinted 0x03d ");
      strBuf.Append(m_displayMsgWhenFaxPrinted.ToString());

      strBuf.Append("; displayMsgWhenFaxReceived 0x03d ");
      strBuf.Append(m_displayMsgWhenFaxReceived.ToString());      

      strBuf.Append("; displayMsgWhenFaxActivity 0x03d ");
      strBuf.Append(m_displayMsgWhenFaxActivity.ToString());

      strBuf.Append("; displayMsgWhenFaxUploaded 0x03d ");
      strBuf.Append(m_displayMsgWhenFaxUploaded.ToString());

      return strBuf.ToString();
    } // ToString
    #endregion

    #region Protected Attributes
    /// <summary>
    /// Protected so derived classes overriding Version can reach the backing field.
    /// </summary>
    protected Version m_version;
    #endregion

    #region Private Attributes
    // Fax Receive Settings.
    private bool m_displayMsgWhenFaxActivity;
    private bool m_displayMsgWhenFaxPrinted;
    private bool m_displayMsgWhenFaxReceived;
    private bool m_displayMsgWhenFaxUploaded;
    private bool m_faxForward;
    private string m_faxForwardNumber;
    private string m_masterHostID;
    private bool m_objectInitialized;
    private bool m_receiveToPC;
    /// <summary>
    /// Read and written only through the Registered* properties.
    /// </summary>
    private bool m_registeredWithDeviceNotificationHandler;
    private bool m_registeredWithMasterSwitch;
    #endregion
  } // FaxReceiveSettings
}
