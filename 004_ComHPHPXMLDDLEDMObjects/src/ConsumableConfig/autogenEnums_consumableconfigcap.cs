using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsumableStateActionSupport
    {
        private ConsumableStateAction[] consumableStateActionField;

        private access accessField;

        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ConsumableStateAction", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ConsumableStateAction[] ConsumableStateAction
        {
            get
            {
                return this.consumableStateActionField;
            }
            set
            {
                this.consumableStateActionField = value;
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
    public class ConsumableLowUseAlgorithmSupport
    {
        private ConsumableLowUseAlgorithm[] consumableLowUseAlgorithmField;

        private access accessField;

        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ConsumableLowUseAlgorithm", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ConsumableLowUseAlgorithm[] ConsumableLowUseAlgorithm
        {
            get
            {
                return this.consumableLowUseAlgorithmField;
            }
            set
            {
                this.consumableLowUseAlgorithmField = value;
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
    public class ConsumableReplaceabilityTypeSupport
    {
        private ConsumableReplaceabilityType[] consumableReplaceabilityTypeField;

        private access accessField;

        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ConsumableReplaceabilityType", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ConsumableReplaceabilityType[] ConsumableReplaceabilityType
        {
            get
            {
                return this.consumableReplaceabilityTypeField;
            }
            set
            {
                this.consumableReplaceabilityTypeField = value;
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
    public class ConsumableStationSupport
    {
        private string[] consumableStationField;

        private access accessField;

        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ConsumableStation", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string[] ConsumableStation
        {
            get
            {
                return this.consumableStationField;
            }
            set
            {
                this.consumableStationField = value;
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
    public class ConsumableTypeEnumSupport
    {
        private ConsumableTypeEnum[] consumableTypeEnumField;

        private access accessField;

        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ConsumableTypeEnum", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ConsumableTypeEnum[] ConsumableTypeEnum
        {
            get
            {
                return this.consumableTypeEnumField;
            }
            set
            {
                this.consumableTypeEnumField = value;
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
    public class RegionNameSupport
    {
        private RegionName[] regionNameField;

        private access accessField;

        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("RegionName", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public RegionName[] RegionName
        {
            get
            {
                return this.regionNameField;
            }
            set
            {
                this.regionNameField = value;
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
    public class ConsumablesPersistentStateSupport
    {
        private ConsumablePersistentStateSupport consumablePersistentStateSupportField;

        private access accessField;

        private bool accessFieldSpecified;

        public ConsumablePersistentStateSupport ConsumablePersistentStateSupport
        {
            get
            {
                return this.consumablePersistentStateSupportField;
            }
            set
            {
                this.consumablePersistentStateSupportField = value;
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
    public class ConsumablePersistentStateSupport
    {
        private ConsumableLabelCodeSupport consumableLabelCodeSupportField;

        private PersistentMarkerStateSupport persistentMarkerStateSupportField;

        private access accessField;

        private bool accessFieldSpecified;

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

        public PersistentMarkerStateSupport PersistentMarkerStateSupport
        {
            get
            {
                return this.persistentMarkerStateSupportField;
            }
            set
            {
                this.persistentMarkerStateSupportField = value;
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
    public class PersistentMarkerStateSupport
    {
        private PersistentMarkerState[] persistentMarkerStateField;

        private access accessField;

        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("PersistentMarkerState", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public PersistentMarkerState[] PersistentMarkerState
        {
            get
            {
                return this.persistentMarkerStateField;
            }
            set
            {
                this.persistentMarkerStateField = value;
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
    public class ConsumableInfoCap
    {
        private UIAttributeRange capacityField;

        private UIAttributeRange cartridgeMemoryTagData1Field;

        private UIAttributeRange cartridgeMemoryTagData2Field;

        private UIAttributeRange cartridgeMemoryTagControlField;

        private ConsumableAcceptibilitySubBrandSupport consumableAcceptibilitySubBrandSupportField;

        private ConsumableAcceptibilitySegmentClassSupport consumableAcceptibilitySegmentClassSupportField;

        private ConsumableAcceptibilityUpgradabilitySupport consumableAcceptibilityUpgradabilitySupportField;

        private ConsumableContentTypeSupport consumableContentTypeSupportField;

        private UIAttributeString consumableFamilyNameField;

        private UIAttributeString consumableIDField;

        private ConsumableKeyingDescriptorSupport consumableKeyingDescriptorSupportField;

        private ConsumableLabelCodeSupport consumableLabelCodeSupportField;

        private UIAttributeRange consumableLastUsedDateField;

        private ConsumableLevelMessagingStyleSupport consumableLevelMessagingStyleSupportField;

        private ConsumableLifeStateSupport consumableLifeStateSupportField;

        private UIAttributeRange consumableLowThresholdField;

        private ConsumableLowUseAlgorithmSupport consumableLowUseAlgorithmSupportField;

        private UIAttributeRange consumablePercentageLevelRemainingField;

        private ConsumableReplaceabilityTypeSupport consumableReplaceabilityTypeSupportField;

        private UIAttributeString consumableSelectibilityNumberField;

        private ConsumableStationSupport consumableStationSupportField;

        private ConsumableTypeEnumSupport consumableTypeEnumSupportField;

        private UIAttributeRange expirationDateField;

        private UIAttributeRange installationField;

        private ManufacturerCap manufacturerCapField;

        private UIAttributeString productNumberField;

        private UIAttributeString serialNumberField;

        private RegionalCartridgeCap regionalCartridgeCapField;

        private UIAttributeString consumableManufacturingSignatureField;

        private UIAttributeRange consumableModelIDSupportField;

        private UIAttributeRange consumableFamilyIDSupportField;

        private UIAttributeRange consumableTypeIDSupportField;

        private ConsumablePersistentStateSupport consumablePersistentStateSupportField;

        public UIAttributeRange Capacity
        {
            get
            {
                return this.capacityField;
            }
            set
            {
                this.capacityField = value;
            }
        }

        public UIAttributeRange CartridgeMemoryTagData1
        {
            get
            {
                return this.cartridgeMemoryTagData1Field;
            }
            set
            {
                this.cartridgeMemoryTagData1Field = value;
            }
        }

        public UIAttributeRange CartridgeMemoryTagData2
        {
            get
            {
                return this.cartridgeMemoryTagData2Field;
            }
            set
            {
                this.cartridgeMemoryTagData2Field = value;
            }
        }

        public UIAttributeRange CartridgeMemoryTagControl
        {
            get
            {
                return this.cartridgeMemoryTagControlField;
            }
            set
            {
                this.cartridgeMemoryTagControlField = value;
            }
        }

        public ConsumableAcceptibilitySubBrandSupport ConsumableAcceptibilitySubBrandSupport
        {
            get
            {
                return this.consumableAcceptibilitySubBrandSupportField;
            }
            set
            {
                this.consumableAcceptibilitySubBrandSupportField = value;
            }
        }

        public ConsumableAcceptibilitySegmentClassSupport ConsumableAcceptibilitySegmentClassSupport
        {
            get
            {
                return this.consumableAcceptibilitySegmentClassSupportField;
            }
            set
            {
                this.consumableAcceptibilitySegmentClassSupportField = value;
            }
        }

        public ConsumableAcceptibilityUpgradabilitySupport ConsumableAcceptibilityUpgradabilitySupport
        {
            get
            {
                return this.consumableAcceptibilityUpgradabilitySupportField;
            }
            set
            {
                this.consumableAcceptibilityUpgradabilitySupportField = value;
            }
        }

        public ConsumableContentTypeSupport ConsumableContentTypeSupport
        {
            get
            {
                return this.consumableContentTypeSupportField;
            }
            set
            {
                this.consumableContentTypeSupportField = value;
            }
        }

        public UIAttributeString ConsumableFamilyName
        {
            get
            {
                return this.consumableFamilyNameField;
            }
            set
            {
                this.consumableFamilyNameField = value;
            }
        }

        public UIAttributeString ConsumableID
        {
            get
            {
                return this.consumableIDField;
            }
            set
            {
                this.consumableIDField = value;
            }
        }

        public ConsumableKeyingDescriptorSupport ConsumableKeyingDescriptorSupport
        {
            get
            {
                return this.consumableKeyingDescriptorSupportField;
            }
            set
            {
                this.consumableKeyingDescriptorSupportField = value;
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

        public UIAttributeRange ConsumableLastUsedDate
        {
            get
            {
                return this.consumableLastUsedDateField;
            }
            set
            {
                this.consumableLastUsedDateField = value;
            }
        }

        public ConsumableLevelMessagingStyleSupport ConsumableLevelMessagingStyleSupport
        {
            get
            {
                return this.consumableLevelMessagingStyleSupportField;
            }
            set
            {
                this.consumableLevelMessagingStyleSupportField = value;
            }
        }

        public ConsumableLifeStateSupport ConsumableLifeStateSupport
        {
            get
            {
                return this.consumableLifeStateSupportField;
            }
            set
            {
                this.consumableLifeStateSupportField = value;
            }
        }

        public UIAttributeRange ConsumableLowThreshold
        {
            get
            {
                return this.consumableLowThresholdField;
            }
            set
            {
                this.consumableLowThresholdField = value;
            }
        }

        public ConsumableLowUseAlgorithmSupport ConsumableLowUseAlgorithmSupport
        {
            get
            {
                return this.consumableLowUseAlgorithmSupportField;
            }
            set
            {
                this.consumableLowUseAlgorithmSupportField = value;
            }
        }

        public UIAttributeRange ConsumablePercentageLevelRemaining
        {
            get
            {
                return this.consumablePercentageLevelRemainingField;
            }
            set
            {
                this.consumablePercentageLevelRemainingField = value;
            }
        }

        public ConsumableReplaceabilityTypeSupport ConsumableReplaceabilityTypeSupport
        {
            get
            {
                return this.consumableReplaceabilityTypeSupportField;
            }
            set
            {
                this.consumableReplaceabilityTypeSupportField = value;
            }
        }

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

        public ConsumableStationSupport ConsumableStationSupport
        {
            get
            {
                return this.consumableStationSupportField;
            }
            set
            {
                this.consumableStationSupportField = value;
            }
        }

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

        public UIAttributeRange ExpirationDate
        {
            get
            {
                return this.expirationDateField;
            }
            set
            {
                this.expirationDateField = value;
            }
        }

        public UIAttributeRange Installation
        {
            get
            {
                return this.installationField;
            }
            set
            {
                this.installationField = value;
            }
        }

        public ManufacturerCap ManufacturerCap
        {
            get
            {
                return this.manufacturerCapField;
            }
            set
            {
                this.manufacturerCapField = value;
            }
        }

        public UIAttributeString ProductNumber
        {
            get
            {
                return this.productNumberField;
            }
            set
            {
                this.productNumberField = value;
            }
        }

        public UIAttributeString SerialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                this.serialNumberField = value;
            }
        }

        public RegionalCartridgeCap RegionalCartridgeCap
        {
            get
            {
                return this.regionalCartridgeCapField;
            }
            set
            {
                this.regionalCartridgeCapField = value;
            }
        }

        public UIAttributeString ConsumableManufacturingSignature
        {
            get
            {
                return this.consumableManufacturingSignatureField;
            }
            set
            {
                this.consumableManufacturingSignatureField = value;
            }
        }

        public UIAttributeRange ConsumableModelIDSupport
        {
            get
            {
                return this.consumableModelIDSupportField;
            }
            set
            {
                this.consumableModelIDSupportField = value;
            }
        }

        public UIAttributeRange ConsumableFamilyIDSupport
        {
            get
            {
                return this.consumableFamilyIDSupportField;
            }
            set
            {
                this.consumableFamilyIDSupportField = value;
            }
        }

        public UIAttributeRange ConsumableTypeIDSupport
        {
            get
            {
                return this.consumableTypeIDSupportField;
            }
            set
            {
                this.consumableTypeIDSupportField = value;
            }
        }

        public ConsumablePersistentStateSupport ConsumablePersistentStateSupport
        {
            get
            {
                return this.consumablePersistentStateSupportField;
            }
            set
            {
                this.consumablePersistentStateSupportField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ManufacturerCap
    {
        private UIAttributeString nameField;

        private UIAttributeRange dateField;

        public UIAttributeString Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public UIAttributeRange Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RegionalCartridgeCap
    {
        private UIAttributeString checksumForDataField;

        private UIAttributeString checksumForDigitKeyField;

        private UIAttributeString digitKeyField;

        private UIAttributeString rxValueField;

        private RegionNameSupport regionNameSupportField;

        public UIAttributeString ChecksumForData
        {
            get
            {
                return this.checksumForDataField;
            }
            set
            {
                this.checksumForDataField = value;
            }
        }

        public UIAttributeString ChecksumForDigitKey
        {
            get
            {
                return this.checksumForDigitKeyField;
            }
            set
            {
                this.checksumForDigitKeyField = value;
            }
        }

        public UIAttributeString DigitKey
        {
            get
            {
                return this.digitKeyField;
            }
            set
            {
                this.digitKeyField = value;
            }
        }

        public UIAttributeString RxValue
        {
            get
            {
                return this.rxValueField;
            }
            set
            {
                this.rxValueField = value;
            }
        }

        public RegionNameSupport RegionNameSupport
        {
            get
            {
                return this.regionNameSupportField;
            }
            set
            {
                this.regionNameSupportField = value;
            }
        }
    }
}
