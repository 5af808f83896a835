/*
 * Maps the dynamic product status XML onto objects for XmlSerializer: a list of status entries,
 * each with one category, and an alert table whose alerts carry an identifier, a severity, a
 * category attribute and optional details. ProductStatusDynHelper1 turns the entries into
 * ProductStatusDetails and reads the table. The enums and text wrappers of ProductStatusValues
 * supply the allowed values.
 */
using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus
{
    /// <summary>
    /// The dynamic product status: status entries and the alert table.
    /// </summary>
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31")]
    [XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31", IsNullable = false)]
    public class ProductStatusDyn
    {
        /// <summary>
        /// XmlElement on the array makes Status elements repeat directly under the root with no
        /// wrapper; when there are none the array stays null.
        /// </summary>
        [XmlElement("Status")]
        public Status[] Status { get; set; }

        public AlertTable AlertTable { get; set; }
    }

    public class Status
    {
        /// <summary>
        /// The category is read from its own categories namespace and must match a StatusCategory
        /// name, or Deserialize throws InvalidOperationException; a missing category leaves 0,
        /// CartridgeAlmostOut.
        /// </summary>
        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/productstatuscategories/2007/10/31")]
        public StatusCategory StatusCategory { get; set; }
    }

    public class AlertTable
    {
        public string ModificationNumber { get; set; }

        [XmlElement("Alert")]
        public Alert[] Alert { get; set; }
    }

    /// <summary>
    /// The XmlType namespace puts ProductStatusAlertID, Severity and AlertDetails in the
    /// alertdetails namespace. Those two enums have no Specified flag, so a missing element leaves
    /// ADF_output_jam or Critical.
    /// </summary>
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
    public class Alert
    {
        public ProductStatusAlertID ProductStatusAlertID { get; set; }

        public Severity Severity { get; set; }

        public AlertDetails AlertDetails { get; set; }

        /// <summary>
        /// CurrentAlert or CurrentStickyAlert for an alert that is active.
        /// </summary>
        [XmlAttribute("category", Namespace = "")]
        public string Category { get; set; }
    }

    public class AlertDetails
    {
        [XmlElement("AlertDetailsMarkerColor")]
        public AlertDetailsMarkerColor[] AlertDetailsMarkerColor { get; set; }

        [XmlElement("AlertDetailsErrorCode")]
        public string[] AlertDetailsErrorCode { get; set; }

        public AlertDetailsDoorCoverLocation AlertDetailsDoorCoverLocation { get; set; }
        /// <summary>
        /// XmlSerializer sets a Specified flag to true when it reads the matching element, and
        /// writes that element only while the flag is true; XmlIgnore keeps the flag itself from
        /// becoming an element.
        /// </summary>
        [XmlIgnore]
        public bool AlertDetailsDoorCoverLocationSpecified { get; set; }

        public AlertDetailsJamLocation AlertDetailsJamLocation { get; set; }
        [XmlIgnore]
        public bool AlertDetailsJamLocationSpecified { get; set; }

        public AlertDetailsJamClearAccessLocation AlertDetailsJamClearAccessLocation { get; set; }
        [XmlIgnore]
        public bool AlertDetailsJamClearAccessLocationSpecified { get; set; }

        public AlertDetailsUserAction AlertDetailsUserAction { get; set; }
        [XmlIgnore]
        public bool AlertDetailsUserActionSpecified { get; set; }

        public AlertDetailsInputBin AlertDetailsInputBin { get; set; }
        [XmlIgnore]
        public bool AlertDetailsInputBinSpecified { get; set; }

        public AlertDetailsMediaSize AlertDetailsMediaSize { get; set; }
        [XmlIgnore]
        public bool AlertDetailsMediaSizeSpecified { get; set; }

        public AlertDetailsMediaType AlertDetailsMediaType { get; set; }
        [XmlIgnore]
        public bool AlertDetailsMediaTypeSpecified { get; set; }
    }
}
