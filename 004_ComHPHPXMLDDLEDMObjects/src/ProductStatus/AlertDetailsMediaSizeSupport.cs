namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus
{
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31", IsNullable=false)]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class AlertDetailsMediaSizeSupport {
        
        private AlertDetailsMediaSize[] alertDetailsMediaSizeField;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        [XmlElementAttribute("AlertDetailsMediaSize", Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
        public AlertDetailsMediaSize[] AlertDetailsMediaSize {
            get {
                return this.alertDetailsMediaSizeField;
            }
            set {
                this.alertDetailsMediaSizeField = value;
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
