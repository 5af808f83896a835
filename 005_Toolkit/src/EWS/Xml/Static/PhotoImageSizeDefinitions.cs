/*
 * Sbyte codes for photo print sizes in inches, centimetres and full page; each is paired with a
 * Specified flag, so an absent element can be told apart from one holding 0.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class PhotoImageSizeDefinitions {
        
        /// <summary>
        /// Every code here is optional: 0 with its flag false means the element was absent, while 0
        /// with the flag true means the XML held 0.
        /// </summary>
        public sbyte PhotoImageSize_2_5x3_25in;
        
        /// <summary>
        /// XmlIgnore keeps the flag out of the XML; XmlSerializer sets it true when it reads the
        /// matching size element and, on writing, emits that element only if the flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoImageSize_2_5x3_25inSpecified;
        
        public sbyte PhotoImageSize_3x4in;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoImageSize_3x4inSpecified;
        
        public sbyte PhotoImageSize_3_5x5in;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoImageSize_3_5x5inSpecified;
        
        public sbyte PhotoImageSize_4x6in;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoImageSize_4x6inSpecified;
        
        public sbyte PhotoImageSize_5x7in;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoImageSize_5x7inSpecified;
        
        public sbyte PhotoImageSize_6x8in;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoImageSize_6x8inSpecified;
        
        public sbyte PhotoImageSize_8x10in;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoImageSize_8x10inSpecified;
        
        /// <summary>
        /// The centimetre sizes follow the same pairing; 6x8 appears in both units and the two are
        /// told apart only by the in and cm suffixes.
        /// </summary>
        public sbyte PhotoImageSize_6x8cm;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoImageSize_6x8cmSpecified;
        
        public sbyte PhotoImageSize_7x10cm;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoImageSize_7x10cmSpecified;
        
        public sbyte PhotoImageSize_9x13cm;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoImageSize_9x13cmSpecified;
        
        public sbyte PhotoImageSize_10x15cm;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoImageSize_10x15cmSpecified;
        
        public sbyte PhotoImageSize_13x18cm;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoImageSize_13x18cmSpecified;
        
        public sbyte PhotoImageSize_15x21cm;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoImageSize_15x21cmSpecified;
        
        public sbyte PhotoImageSize_18x24cm;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoImageSize_18x24cmSpecified;
        
        public sbyte PhotoImageSize_20x25cm;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoImageSize_20x25cmSpecified;
        
        /// <summary>
        /// Setting FullPage in code without also setting its flag drops the value when the object
        /// is serialized.
        /// </summary>
        public sbyte PhotoImageSize_FullPage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoImageSize_FullPageSpecified;
    }
}
