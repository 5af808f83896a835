/*
 * Two sbyte codes for manual and automatic network configuration, read from same-named XML
 * elements.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class NetworkConfigMethodDefinitions {
        
        public sbyte ConfMethod_manual;
        
        public sbyte ConfMethod_auto;
    }
}
