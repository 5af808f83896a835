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
    public class AlertDetailsJamLocationSupport {
        
        private AlertDetailsJamLocation[] alertDetailsJamLocationField;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        [XmlElementAttribute("AlertDetailsJamLocation", Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
        public AlertDetailsJamLocation[] AlertDetailsJamLocation {
            get {
                return this.alertDetailsJamLocationField;
            }
            set {
                this.alertDetailsJamLocationField = value;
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
