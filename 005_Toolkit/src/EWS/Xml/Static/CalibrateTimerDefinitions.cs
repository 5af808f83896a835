/*
 * Six short codes for timed calibration intervals; XmlSerializer fills each from a same-named
 * child element and leaves 0 when it is absent.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class CalibrateTimerDefinitions {
        
        public short CalibrationOff;
        
        public short Calibration12hours;
        
        public short Calibration24hours;
        
        public short Calibration48hours;
        
        public short Calibration96hours;
        
        public short Calibration168hours;
    }
}
