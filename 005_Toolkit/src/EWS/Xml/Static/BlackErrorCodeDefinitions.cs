/*
 * Two integer codes for the black supply, each read from a same-named XML element and left 0 if
 * absent.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class BlackErrorCodeDefinitions {
        
        public int BlackBadELabel;
        
        public int BlackMissingELabel;
    }
}
