/*
 * Maps the consumable configuration capabilities document onto objects for XmlSerializer. The root
 * holds three UIAttributeRange limits, a wrapped brand list and an unwrapped run of
 * ConsumableInfoCap entries. Each *Support class holds one list of values from the dictionaries
 * namespace. The value classes keep only their element's text, so values are compared and passed
 * on as strings. An element or list the document leaves out reads as null, not as an empty array.
 */
using System.Xml.Serialization;

// The consumable configuration capabilities: one ConsumableInfoCap per kind of consumable, found
// by its label codes.
namespace Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig
{
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    [XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19", IsNullable = false)]
    public class ConsumableConfigCap
    {
        /// <summary>
        /// The count of user-replaceable consumables, as a lower and an upper bound; null when the
        /// element is absent.
        /// </summary>
        public UIAttributeRange NumOfUserReplaceableConsumables { get; set; }

        public UIAttributeRange NumOfNonUserReplaceableConsumables { get; set; }

        public UIAttributeRange DefaultConsumableLowThreshold { get; set; }

        /// <summary>
        /// With XmlArrayItem and no XmlElement, the array is read from a BrandSupport wrapper
        /// element whose Brand children must be in the dictionaries namespace. The serializer skips
        /// a Brand in any other namespace rather than failing.
        /// </summary>
        [XmlArrayItem("Brand", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable = false)]
        public BrandOptions[] BrandSupport { get; set; }

        /// <summary>
        /// The entries repeat directly under the root with no wrapper, one per group of consumables
        /// that share support options; the helper searches them by label code.
        /// </summary>
        [XmlElement("ConsumableInfoCap")]
        public ConsumableInfoCap[] ConsumableInfoCap { get; set; }
    }

    /// <summary>
    /// Here, as in the other *Support classes below, the list items sit directly inside the wrapper
    /// element. They must carry the dictionaries namespace, or they are ignored and the array stays
    /// null.
    /// </summary>
    public class ConsumableAcceptibilitySubBrandSupport
    {
        [XmlElement("ConsumableAcceptibilitySubBrand", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ConsumableAcceptibilitySubBrand[] ConsumableAcceptibilitySubBrand { get; set; }
    }

    public class ConsumableAcceptibilitySegmentClassSupport
    {
        [XmlElement("ConsumableAcceptibilitySegmentClass", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ConsumableAcceptibilitySegmentClass[] ConsumableAcceptibilitySegmentClass { get; set; }
    }

    public class ConsumableAcceptibilityUpgradabilitySupport
    {
        [XmlElement("ConsumableAcceptibilityUpgradability", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ConsumableAcceptibilityUpgradability[] ConsumableAcceptibilityUpgradability { get; set; }
    }

    public class ConsumableContentTypeSupport
    {
        [XmlElement("ConsumableContentType", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ConsumableContentType[] ConsumableContentType { get; set; }
    }

    public class ConsumableKeyingDescriptorSupport
    {
        [XmlElement("ConsumableKeyingDescriptor", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ConsumableKeyingDescriptor[] ConsumableKeyingDescriptor { get; set; }
    }

    /// <summary>
    /// The label codes are the key the helper matches on, comparing each item's Value as a string.
    /// </summary>
    public class ConsumableLabelCodeSupport
    {
        [XmlElement("ConsumableLabelCode", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ConsumableLabelCodes[] ConsumableLabelCode { get; set; }
    }

    public class ConsumableLevelMessagingStyleSupport
    {
        [XmlElement("ConsumableLevelMessagingStyle", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ConsumableLevelMessagingStyle[] ConsumableLevelMessagingStyle { get; set; }
    }

    /// <summary>
    /// Holds two separate lists read from one element; either may be null when the device lists
    /// none of that kind.
    /// </summary>
    public class ConsumableLifeStateSupport
    {
        [XmlElement("ConsumableState", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ConsumableState[] ConsumableState { get; set; }

        [XmlElement("MeasuredQuantityState", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public MeasuredQuantityState[] MeasuredQuantityState { get; set; }
    }

    /// <summary>
    /// BrandOptions and the value classes after it keep the raw element text in Value, with no
    /// check against a fixed list.
    /// </summary>
    public class BrandOptions { [XmlText] public string Value { get; set; } }

    public class ConsumableAcceptibilitySubBrand { [XmlText] public string Value { get; set; } }

    public class ConsumableAcceptibilitySegmentClass { [XmlText] public string Value { get; set; } }

    public class ConsumableAcceptibilityUpgradability { [XmlText] public string Value { get; set; } }

    public class ConsumableContentType { [XmlText] public string Value { get; set; } }

    public class ConsumableKeyingDescriptor { [XmlText] public string Value { get; set; } }

    public class ConsumableLevelMessagingStyle { [XmlText] public string Value { get; set; } }

    public class ConsumableState { [XmlText] public string Value { get; set; } }

    public class MeasuredQuantityState { [XmlText] public string Value { get; set; } }
}
