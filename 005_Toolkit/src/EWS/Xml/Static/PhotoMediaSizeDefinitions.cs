/*
 * Four sbyte codes for photo media sizes, each read from a same-named XML element.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class PhotoMediaSizeDefinitions {
        
        public sbyte PhotoMediaSize_Letter;
        
        public sbyte PhotoMediaSize_A4;
        
        public sbyte PhotoMediaSize_4x6in;
        
        public sbyte PhotoMediaSize_10x15cm;
    }
}
