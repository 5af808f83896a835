/*
 * Six sbyte codes for SNMP community name setups, covering set, not set and public-disabled
 * combinations, each read from a same-named XML element and left 0 when absent.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class NetworkSNMPCommunityNameConfigDefinitions {
        
        public sbyte SNMPCommNameConfig_Disabled;
        
        public sbyte SNMPCommNameConfig_SET;
        
        public sbyte SNMPCommNameConfig_SET_publicDisabled;
        
        public sbyte SNMPCommNameConfig_NOTSET;
        
        public sbyte SNMPCommNameConfig_NOTSET_DefaultsToPublic;
        
        public sbyte SNMPCommNameConfig_NOTSET_publicDisabled;
    }
}
