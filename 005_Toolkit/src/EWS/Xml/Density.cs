/*
 * Holds density and contrast settings for black, magenta, cyan and yellow, plus a restore value,
 * as an object that XmlSerializer reads and writes. Each value field has a paired Specified flag,
 * and the serializer writes a value only when its flag is true and sets the flag when it reads
 * that element.
 */
namespace Toolkit.EWS.Xml
{
    using System.Xml;
    using System.Xml.Serialization;
    /// <summary>
    /// The root element takes the class name, Density, with no namespace.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Density
    {
        public short BlackHighlightDensity;
        [XmlIgnore]
        public bool BlackHighlightDensitySpecified;
        public short BlackMidtoneDensity;
        [XmlIgnore]
        public bool BlackMidtoneDensitySpecified;
        public short BlackShadowDensity;
        [XmlIgnore]
        public bool BlackShadowDensitySpecified;
        public short BlackContrast;
        [XmlIgnore]
        public bool BlackContrastSpecified;
        public short MagentaHighlightDensity;
        [XmlIgnore]
        public bool MagentaHighlightDensitySpecified;
        public short MagentaMidtoneDensity;
        [XmlIgnore]
        public bool MagentaMidtoneDensitySpecified;
        public short MagentaShadowDensity;
        [XmlIgnore]
        public bool MagentaShadowDensitySpecified;
        public short MagentaContrast;
        [XmlIgnore]
        public bool MagentaContrastSpecified;
        public short CyanHighlightDensity;
        [XmlIgnore]
        public bool CyanHighlightDensitySpecified;
        public short CyanMidtoneDensity;
        [XmlIgnore]
        public bool CyanMidtoneDensitySpecified;
        public short CyanShadowDensity;
        [XmlIgnore]
        public bool CyanShadowDensitySpecified;
        public short CyanContrast;
        [XmlIgnore]
        public bool CyanContrastSpecified;
        public short YellowHighlightDensity;
        [XmlIgnore]
        public bool YellowHighlightDensitySpecified;
        public short YellowMidtoneDensity;
        [XmlIgnore]
        public bool YellowMidtoneDensitySpecified;
        public short YellowShadowDensity;
        [XmlIgnore]
        public bool YellowShadowDensitySpecified;
        public short YellowContrast;
        [XmlIgnore]
        public bool YellowContrastSpecified;
        /// <summary>
        /// Unlike the color fields this is an sbyte, so reading an XML value outside -128 to 127
        /// fails.
        /// </summary>
        public sbyte RestoreDensity;
        [XmlIgnore]
        public bool RestoreDensitySpecified;
    }
}
