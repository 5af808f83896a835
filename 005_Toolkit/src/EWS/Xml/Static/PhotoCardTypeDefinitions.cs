/*
 * Sbyte codes for photo card slot states: empty, unknown, unsupported, disabled, and each
 * supported card format, all filled from same-named XML elements and left 0 when an element is
 * missing.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class PhotoCardTypeDefinitions {
        
        public sbyte PhotoCardEmpty;
        
        public sbyte PhotoCardUnknown;
        
        public sbyte PhotoCardUnsupported;
        
        public sbyte PhotoCardCompactFlash;
        
        public sbyte PhotoCardMemoryStick;
        
        public sbyte PhotoCardMemoryStickPro;
        
        public sbyte PhotoCardSmartMedia;
        
        public sbyte PhotoCardSecureDigital;
        
        public sbyte PhotoCardMMC;
        
        public sbyte PhotoCardXD;
        
        public sbyte PhotoCardDisabled;
    }
}
