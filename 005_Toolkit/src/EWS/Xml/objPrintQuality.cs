/*
 * Defines XmlSerializer mappings for a PrintQuality element and its nested Calibration child,
 * using the same pairing of signed-byte values with Specified flags.
 */
using System.Xml.Serialization;

namespace Toolkit.EWS.Xml
{
    /// <summary>
    /// Neither field has a Specified flag, so both elements are always written, as 0 if never set.
    /// </summary>
    public class CalibrationDefinitions {
        
        public short CalibratePowerOn;
        
        public short CalibrateTimer;
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class PrintQuality {
        
        public sbyte Resolution;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResolutionSpecified;
        
        public sbyte Ret;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetSpecified;
        
        public sbyte Economode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EconomodeSpecified;
        
        public sbyte BlackPrintDensity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BlackPrintDensitySpecified;
        
        /// <summary>
        /// When this is null, the Calibration element is omitted.
        /// </summary>
        public CalibrationDefinitions Calibration;
    }
}
