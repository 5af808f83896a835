/*
 * One sbyte code for the print calibration command, read from a same-named XML element.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class PrintCalibrationDefinitions {
        
        public sbyte PrintCalibrationCommand;
    }
}
