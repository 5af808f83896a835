using System;

namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    [System.Xml.Serialization.XmlRootAttribute("ProductStatusAlertIDSupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31", IsNullable=false)]
    public class ProductStatusAlertIDSupport {
        
        private DeviceCategory deviceCategoryField;

        private ConsumableCategory consumableCategoryField;

        public DeviceCategory DeviceCategory {
            get {
                return this.deviceCategoryField;
            }
            set {
                this.deviceCategoryField = value;
            }
        }

        public ConsumableCategory ConsumableCategory {
            get {
                return this.consumableCategoryField;
            }
            set {
                this.consumableCategoryField = value;
            }
        }
    }
}
