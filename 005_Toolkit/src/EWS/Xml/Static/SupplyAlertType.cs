/*
 * Part number and remaining percent and pages for one supply; AlertTreeTypeSupplyStatus uses one
 * instance per slot.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class SupplyAlertType {
        
        public DataDefinitions PartNumber;
        
        public DataDefinitions PercentRemaining;
        
        public DataDefinitions PagesRemaining;
    }
}
