/*
 * Six short codes for power-on calibration choices; XmlSerializer fills each from a same-named
 * child element and leaves 0 when it is absent.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class CalibratePowerOnDefinitions {
        
        public short CalibrationOff;
        
        public short CalibrationOn;
        
        public short Calibration5minutes;
        
        public short Calibration15minutes;
        
        public short Calibration30minutes;
        
        public short Calibration60minutes;
    }
}
