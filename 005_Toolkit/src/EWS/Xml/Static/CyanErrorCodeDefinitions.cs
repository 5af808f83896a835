/*
 * Two integer codes for the cyan supply, each read from a same-named XML element and left 0 if
 * absent.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class CyanErrorCodeDefinitions {
        
        public int CyanBadELabel;
        
        public int CyanMissingELabel;
    }
}
