/*
 * Two sbyte codes for plain and photo media, read from same-named XML elements.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class PhotoMediaTypeDefinitions {
        
        public sbyte PhotoMediaType_Plain;
        
        public sbyte PhotoMediaType_Photo;
    }
}
