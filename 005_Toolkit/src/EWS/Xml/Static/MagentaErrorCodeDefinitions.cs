/*
 * Two integer codes for the magenta supply, each read from a same-named XML element and left 0 if
 * absent.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class MagentaErrorCodeDefinitions {
        
        public int MagentaBadELabel;
        
        public int MagentaMissingELabel;
    }
}
