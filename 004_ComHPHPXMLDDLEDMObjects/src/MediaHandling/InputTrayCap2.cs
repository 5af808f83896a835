namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "InputTrayCap", Namespace = "http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2009/06/25")]
    [System.Xml.Serialization.XmlRootAttribute("InputTrayCap", Namespace = "http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2009/06/25", IsNullable = false)]
    public class InputTrayCap2 : InputTrayCap {
        
        private InputBinSupport inputBinSupportField;
        
        private MaxCapacitySupport maxCapacitySupportField;
        
        private MediaFeedSizeRangeSupport mediaFeedSizeRangeSupportField;
        
        /// <remarks/>
        public InputBinSupport InputBinSupport {
            get {
                return this.inputBinSupportField;
            }
            set {
                this.inputBinSupportField = value;
            }
        }
        
        /// <remarks/>
        public MaxCapacitySupport MaxCapacitySupport {
            get {
                return this.maxCapacitySupportField;
            }
            set {
                this.maxCapacitySupportField = value;
            }
        }
        
        /// <remarks/>
        public MediaFeedSizeRangeSupport MediaFeedSizeRangeSupport {
            get {
                return this.mediaFeedSizeRangeSupportField;
            }
            set {
                this.mediaFeedSizeRangeSupportField = value;
            }
        }
    }
}
