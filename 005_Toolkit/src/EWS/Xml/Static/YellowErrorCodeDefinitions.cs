/*
 * Two integer codes for the yellow supply, each read from a same-named XML element and left 0 if
 * absent.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class YellowErrorCodeDefinitions {
        
        public int YellowBadELabel;
        
        public int YellowMissingELabel;
    }
}
