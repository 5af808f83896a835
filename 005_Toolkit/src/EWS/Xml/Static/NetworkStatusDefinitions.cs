/*
 * Four sbyte codes for network link states, each read from a same-named XML element.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class NetworkStatusDefinitions {
        
        public sbyte NetStatus_init;
        
        public sbyte NetStatus_ready;
        
        public sbyte NetStatus_duplicateIP;
        
        public sbyte NetStatus_cableDisconnected;
    }
}
