using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig
{    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CartridgeChipInfoSupport
    {
        private EnableDisable[] cartridgeChipInfoField;

        private access accessField;

        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("CartridgeChipInfo", Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigdyn/2007/11/19")]
        public EnableDisable[] CartridgeChipInfo
        {
            get
            {
                return this.cartridgeChipInfoField;
            }
            set
            {
                this.cartridgeChipInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public access access
        {
            get
            {
                return this.accessField;
            }
            set
            {
                this.accessField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accessSpecified
        {
            get
            {
                return this.accessFieldSpecified;
            }
            set
            {
                this.accessFieldSpecified = value;
            }
        }
    }

}
