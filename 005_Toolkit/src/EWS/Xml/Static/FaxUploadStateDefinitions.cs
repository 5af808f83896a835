/*
 * Six sbyte codes for fax upload states, each read by XmlSerializer from a child element of the
 * same name.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class FaxUploadStateDefinitions {
        
        public sbyte Idle;
        
        public sbyte Start;
        
        public sbyte Active;
        
        public sbyte Aborted;
        
        public sbyte Done;
        
        public sbyte Needed;
    }
}
