/*
 * Maps a PaperHandling XML element with no namespace onto public fields for XmlSerializer. Each
 * value field is paired with an ignored bool of the same name plus Specified. The serializer
 * writes the value's element only when that flag is true, and sets the flag to true when reading
 * finds the element. Code that builds this object for output must therefore set both the value and
 * its flag.
 */
using System.Xml.Serialization;

namespace Toolkit.EWS.Xml
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class PaperHandling {
        
        /// <summary>
        /// Signed bytes hold only -128 to 127, so element text outside that range makes
        /// deserialization throw; while the flag is false, the default 0 is left out of the output.
        /// </summary>
        public sbyte DefaultPaperSize;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultPaperSizeSpecified;
        
        public sbyte DefaultPaperType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultPaperTypeSpecified;
        
        public sbyte ManualFeed;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ManualFeedSpecified;
        
        public sbyte Duplex;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplexSpecified;
        
        public sbyte Bind;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BindSpecified;
        
        public sbyte Tray1Size;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Tray1SizeSpecified;
        
        public sbyte Tray2Size;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Tray2SizeSpecified;
        
        public sbyte Tray3Size;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Tray3SizeSpecified;
        
        public sbyte Tray1Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Tray1TypeSpecified;
        
        public sbyte Tray2Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Tray2TypeSpecified;
        
        public sbyte Tray3Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Tray3TypeSpecified;
        
        /// <summary>
        /// Read as an XML schema boolean, so the element text may be true, false, 1 or 0.
        /// </summary>
        public bool WaitForPaper;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaitForPaperSpecified;
        
        /// <summary>
        /// The only 16-bit field here, holding -32768 to 32767.
        /// </summary>
        public short PaperOutTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaperOutTimeSpecified;
        
        public sbyte PaperOutAction;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaperOutActionSpecified;
    }
}
