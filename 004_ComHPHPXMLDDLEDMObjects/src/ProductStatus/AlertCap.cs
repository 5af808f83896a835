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
    public class AlertCap {
        
        private ProductStatusAlertIDSupport productStatusAlertIDSupportField;
        
        private UIAttributeRange sequenceNumberField;
        
        private SeveritySupport severitySupportField;
        
        private AlertDetailsCap alertDetailsCapField;
        
        private UIAttributeString resourceURIField;
        
        private UIAttributeString resourceTypeField;
        
        public ProductStatusAlertIDSupport ProductStatusAlertIDSupport {
            get {
                return this.productStatusAlertIDSupportField;
            }
            set {
                this.productStatusAlertIDSupportField = value;
            }
        }
        
        public UIAttributeRange SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        public SeveritySupport SeveritySupport {
            get {
                return this.severitySupportField;
            }
            set {
                this.severitySupportField = value;
            }
        }
        
        public AlertDetailsCap AlertDetailsCap {
            get {
                return this.alertDetailsCapField;
            }
            set {
                this.alertDetailsCapField = value;
            }
        }
        
        public UIAttributeString ResourceURI {
            get {
                return this.resourceURIField;
            }
            set {
                this.resourceURIField = value;
            }
        }
        
        public UIAttributeString ResourceType {
            get {
                return this.resourceTypeField;
            }
            set {
                this.resourceTypeField = value;
            }
        }
    }
}
