/*
 * Two sbyte codes for the answer ring pattern choices, read from same-named XML elements.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class RingPatternTypeDefinitions {
        
        public sbyte AllOtherRings;
        
        public sbyte AllRings;
    }
}
