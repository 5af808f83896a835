/*
 * One data item: type and value as text, plus an optional decimal range and short length, each
 * number paired with an XmlIgnore'd Specified flag.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class DataDefinitions {
        
        public string dataType;
        
        public string dataValue;
        
        public decimal dataRangeBegin;
        
        /// <summary>
        /// XmlSerializer sets this when dataRangeBegin is read and writes that element only when it
        /// is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataRangeBeginSpecified;
        
        public decimal dataRangeEnd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataRangeEndSpecified;
        
        public short dataLength;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataLengthSpecified;
    }
}
