namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31", IsNullable=false)]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class AlertDetailsOutputBinSupport {
        
        private AlertDetailsOutputBin[] alertDetailsOutputBinField;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        [XmlElementAttribute("AlertDetailsOutputBin", Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
        public AlertDetailsOutputBin[] AlertDetailsOutputBin {
            get {
                return this.alertDetailsOutputBinField;
            }
            set {
                this.alertDetailsOutputBinField = value;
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
