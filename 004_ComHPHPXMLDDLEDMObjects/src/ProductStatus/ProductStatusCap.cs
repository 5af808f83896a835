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
    public class ProductStatusCap {
        
        private Version versionField;
        
        private StatusCap statusCapField;
        
        private AlertTableCap alertTableCapField;
        
        [XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Version Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public StatusCap StatusCap {
            get {
                return this.statusCapField;
            }
            set {
                this.statusCapField = value;
            }
        }
        
        public AlertTableCap AlertTableCap {
            get {
                return this.alertTableCapField;
            }
            set {
                this.alertTableCapField = value;
            }
        }
    }
}
