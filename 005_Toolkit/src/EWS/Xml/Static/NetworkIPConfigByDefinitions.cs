/*
 * Five sbyte codes naming how the IP address was configured, each read from a same-named XML
 * element.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class NetworkIPConfigByDefinitions {
        
        public sbyte NetIP_notConfigured;
        
        public sbyte NetIP_BOOTP;
        
        public sbyte NetIP_DHCP;
        
        public sbyte NetIP_AUTOIP;
        
        public sbyte NetIP_manual;
    }
}
