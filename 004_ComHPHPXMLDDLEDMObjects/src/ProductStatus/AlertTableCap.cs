namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31", IsNullable=false)]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    public class AlertTableCap {
        
        private UIAttributeRange modificationNumberField;
        
        private AlertCap alertCapField;
        
        public UIAttributeRange ModificationNumber {
            get {
                return this.modificationNumberField;
            }
            set {
                this.modificationNumberField = value;
            }
        }
        
        public AlertCap AlertCap {
            get {
                return this.alertCapField;
            }
            set {
                this.alertCapField = value;
            }
        }
    }
}
