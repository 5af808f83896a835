using System.Xml;
using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects.Interfaces
{
    /// <summary>
    /// The resource map of a manifest: a tree of resources, each with its link and type.
    /// </summary>
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/resourcemap/2009/01/27")]
    public class ResourceMap
    {
        public ResourceLink ResourceLink { get; set; }

        [XmlElement("ResourceNode")]
        public ResourceNode[] ResourceNode { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/resourcemap/2009/01/27")]
    public class ResourceNode
    {
        public ResourceLink ResourceLink { get; set; }

        public ResourceType ResourceType { get; set; }

        [XmlElement("ResourceNode")]
        public ResourceNode[] ChildNode { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/resourcemap/2009/01/27")]
    public class ResourceLink
    {
        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string ResourceURI { get; set; }
    }

    /// <summary>
    /// A resource type is written as text (optionally prefixed, "io:Adapters") or as an empty
    /// element of that name.
    /// </summary>
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/resourcemap/2009/01/27")]
    public class ResourceType
    {
        [XmlText]
        public string Value { get; set; }

        [XmlAnyElement]
        public XmlElement[] Any { get; set; }

        public bool Is(string name)
        {
            if (Any != null && Any.Length > 0)
            {
                return Any[0].LocalName == name;
            }
            return Value != null && Value.Substring(Value.IndexOf(':') + 1).Trim() == name;
        }
    }
}
