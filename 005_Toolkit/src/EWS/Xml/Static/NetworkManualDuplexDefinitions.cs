/*
 * Two sbyte codes for half and full manual duplex, read from same-named XML elements.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class NetworkManualDuplexDefinitions {
        
        public sbyte ManualDuplex_half;
        
        public sbyte ManualDuplex_full;
    }
}
