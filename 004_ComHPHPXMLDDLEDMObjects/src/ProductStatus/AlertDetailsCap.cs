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
    public class AlertDetailsCap {
        public AlertDetailsMarkerColorSupport AlertDetailsMarkerColorSupport {
            get;
            set;
        }

        public AlertDetailsOutputBinSupport AlertDetailsOutputBinSupport {
            get;
            set;
        }
        public AlertDetailsInputBinSupport AlertDetailsInputBinSupport {
            get;
            set;
        }
        public AlertDetailsMediaTypeSupport AlertDetailsMediaTypeSupport {
            get;
            set;
        }
        public AlertDetailsMediaSizeSupport AlertDetailsMediaSizeSupport {
            get;
            set;
        }
        public UIAttributeString AlertDetailsErrorCode {
            get;
            set;
        }
        public AlertDetailsDoorCoverLocationSupport AlertDetailsDoorCoverLocationSupport {
            get;
            set;
        }
        public AlertDetailsJamLocationSupport AlertDetailsJamLocationSupport {
            get;
            set;
        }
        public AlertDetailsJamClearAccessLocationSupport AlertDetailsJamClearAccessLocationSupport {
            get;
            set;
        }
    }
}
