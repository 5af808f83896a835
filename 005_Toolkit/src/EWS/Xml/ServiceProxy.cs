namespace Toolkit.EWS.Xml
{
  using System.Xml.Serialization;

  /// <summary>
  /// The PCL 5e defaults (the PCL5e section of the configuration page's print settings).
  /// </summary>
  [XmlRoot(Namespace="", IsNullable=false)]
  public class PCL5eDefinitions
  {
    /// <summary>
    /// 0 is the internal font source.
    /// </summary>
    public sbyte FontSource;

    /// <summary>
    /// Font numbers run 0 to 32767. The sbyte fields only accept -128 to 127 when deserialized.
    /// </summary>
    public short FontNumber;

    public decimal FontPitch;

    public decimal FontPointSize;

    public sbyte SymbolSet;

    public sbyte LineTermination;

    public short FormLines;
  }
  /// <summary>
  /// The PCL 5c defaults carry the same values as the PCL 5e ones.
  /// </summary>
  public class PCL5cDefinitions : PCL5eDefinitions
  {
  }
  [XmlRoot(Namespace="", IsNullable=false)]
  public class DeviceInformation 
  {
    public string DeviceDescription;
    public sbyte DeviceLanguage;
    /// <summary>
    /// XmlSerializer uses this flag to know whether DeviceLanguage was present, and whether it
    /// should be written.
    /// </summary>
    [XmlIgnore]
    public bool DeviceLanguageSpecified;
    public string AssetNumber;
    public string CompanyName;
    public string ContactPerson;
  }
}
