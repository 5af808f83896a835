namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26", IsNullable=false)]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class DefaultInputTraySupport {
        
        private InputBin[] defaultInputTrayField;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        [XmlElementAttribute("DefaultInputTray", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public InputBin[] DefaultInputTray {
            get {
                return this.defaultInputTrayField;
            }
            set {
                this.defaultInputTrayField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
}
