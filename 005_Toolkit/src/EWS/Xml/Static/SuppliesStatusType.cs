/*
 * Status, remaining percent and pages, and an override flag for one supply, each a DataDefinitions
 * leaf.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class SuppliesStatusType {
        
        public DataDefinitions Status;
        
        public DataDefinitions PercentRemaining;
        
        public DataDefinitions PagesRemaining;
        
        public DataDefinitions CartridgeOutOverrideActive;
    }
}
