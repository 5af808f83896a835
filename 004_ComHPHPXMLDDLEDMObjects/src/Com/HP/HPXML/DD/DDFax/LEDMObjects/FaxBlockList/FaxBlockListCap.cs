/*
 * Holds the block list limits as range and string attributes, plus the match kinds the device
 * supports.
 */
using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxBlockList
{
    /// <summary>
    /// The limits of the fax block list.
    /// </summary>
    public class FaxBlockListCap
    {
        public UIAttributeString BlockedFaxNumberSupport { get; set; }
        public UIAttributeRange IDNumberSupport { get; set; }
        public UIAttributeRange FaxBlockListMaxSize { get; set; }
        public BlockedFaxMatchSupport BlockedFaxMatchSupport { get; set; }
    }

    public class BlockedFaxMatchSupport
    {
        /// <summary>
        /// Repeated BlockedFaxMatch children load straight into this array, with no wrapping
        /// element.
        /// </summary>
        [XmlElement("BlockedFaxMatch")]
        public BlockedFaxMatch[] BlockedFaxMatch { get; set; }
    }
}
