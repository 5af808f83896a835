/*
 * Four sbyte codes for SNMP disabled or enabled read-write, read-only and write-only, from
 * same-named XML elements.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class NetworkSNMPEnableDefinitions {
        
        public sbyte NetworkSNMP_Disable;
        
        public sbyte NetworkSNMP_Enable_rw;
        
        public sbyte NetworkSNMP_Enable_ro;
        
        public sbyte NetworkSNMP_Enable_wo;
    }
}
