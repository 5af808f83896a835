/*
 * Eleven sbyte codes classifying an installed supply's state, such as wrong slot, missing, label
 * faults, used and incompatible; values come from same-named XML elements.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class SuppliesStatusDefinitions {
        
        public sbyte Authentic_HP_Supply;
        
        public sbyte InstalledWrongSlot;
        
        public sbyte SupplyMissing;
        
        public sbyte BadELabel;
        
        public sbyte MissingELabel;
        
        public sbyte SupplyUnknown;
        
        public sbyte NonHP_Supply;
        
        public sbyte UsedSupply;
        
        public sbyte SupplyUsedEOL;
        
        public sbyte SupplyNotDesignedFor;
        
        public sbyte SupplyIncompatible;
    }
}
