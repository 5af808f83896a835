/*
 * Three sbyte codes for fax receive actions, each filled from a same-named XML element.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class FaxReceiveFunctionDefinitions {
        
        public sbyte Print;
        
        public sbyte Upload;
        
        public sbyte Forward;
    }
}
