using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SupportedConsumablesCap
    {
        private SupportedConsumableCap[] supportedConsumableCapField;

        private access accessField;

        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("SupportedConsumableCap")]
        public SupportedConsumableCap[] SupportedConsumableCap
        {
            get
            {
                return this.supportedConsumableCapField;
            }
            set
            {
                this.supportedConsumableCapField = value;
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SupportedConsumableCap
    {
        private ConsumableTypeEnumSupport consumableTypeEnumSupportField;

        private ConsumableLabelCodeSupport consumableLabelCodeSupportField;

        private SupportedConsumableInfoCap supportedConsumableInfoCapField;

        private access accessField;

        private bool accessFieldSpecified;

        public ConsumableTypeEnumSupport ConsumableTypeEnumSupport
        {
            get
            {
                return this.consumableTypeEnumSupportField;
            }
            set
            {
                this.consumableTypeEnumSupportField = value;
            }
        }

        public ConsumableLabelCodeSupport ConsumableLabelCodeSupport
        {
            get
            {
                return this.consumableLabelCodeSupportField;
            }
            set
            {
                this.consumableLabelCodeSupportField = value;
            }
        }

        public SupportedConsumableInfoCap SupportedConsumableInfoCap
        {
            get
            {
                return this.supportedConsumableInfoCapField;
            }
            set
            {
                this.supportedConsumableInfoCapField = value;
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SupportedConsumableInfoCap
    {
        private UIAttributeString consumableSelectibilityNumberField;

        private ConsumableUsageType[] consumableUsageTypeSupportField;

        private access accessField;

        private bool accessFieldSpecified;

        public UIAttributeString ConsumableSelectibilityNumber
        {
            get
            {
                return this.consumableSelectibilityNumberField;
            }
            set
            {
                this.consumableSelectibilityNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
        public ConsumableUsageType[] ConsumableUsageTypeSupport
        {
            get
            {
                return this.consumableUsageTypeSupportField;
            }
            set
            {
                this.consumableUsageTypeSupportField = value;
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
