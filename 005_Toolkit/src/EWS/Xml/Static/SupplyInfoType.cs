/*
 * A full record for one supply, each item a DataDefinitions leaf; it shares remaining percent,
 * pages and the override flag with the smaller supply types and adds identity, dates and capacity.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class SupplyInfoType {
        
        public DataDefinitions SuppliesStatus;
        
        public DataDefinitions ErrorCode;
        
        public DataDefinitions PartNumber;
        
        public DataDefinitions PercentRemaining;
        
        public DataDefinitions PagesRemaining;
        
        public DataDefinitions LowReached;
        
        public DataDefinitions SerialNumber;
        
        public DataDefinitions PageCount;
        
        /// <summary>
        /// Dates arrive as text in dataValue; this type does no date parsing.
        /// </summary>
        public DataDefinitions InstallDate;
        
        public DataDefinitions LastUseDate;
        
        public DataDefinitions Manufacture_Date;
        
        public DataDefinitions Capacity_Units;
        
        public DataDefinitions Total_Capacity;
        
        public DataDefinitions CartridgeOutOverrideActive;
    }
}
