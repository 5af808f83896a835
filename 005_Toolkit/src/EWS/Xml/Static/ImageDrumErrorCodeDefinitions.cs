/*
 * Two integer codes for the image drum, each read from a same-named XML element and left 0 if
 * absent.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class ImageDrumErrorCodeDefinitions {
        
        public int ImageDrumBadELabel;
        
        public int ImageDrumMissingELabel;
    }
}
