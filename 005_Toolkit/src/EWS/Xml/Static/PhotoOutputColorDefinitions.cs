/*
 * Two sbyte codes for colour and mono photo output, read from same-named XML elements.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class PhotoOutputColorDefinitions {
        
        public sbyte PhotoOutputColor_Color;
        
        public sbyte PhotoOutputColor_Mono;
    }
}
