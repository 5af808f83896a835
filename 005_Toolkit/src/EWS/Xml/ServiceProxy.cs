namespace Toolkit.EWS.Xml
{
  using System.Xml.Serialization;

  [XmlRoot(Namespace="", IsNullable=false)]
  public class Pcl
  {
    /// <summary>
    /// The sbyte fields only accept -128 to 127 when deserialized.
    /// </summary>
    public sbyte FontNumber;

    public decimal FontPitch;

    public decimal FontPointSize;

    public sbyte SymbolSet;

    public sbyte LineTermination;

    public short FormLines;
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
