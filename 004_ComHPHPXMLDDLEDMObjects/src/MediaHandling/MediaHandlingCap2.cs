namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaHandlingCap", Namespace = "http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2009/06/25")]
    [System.Xml.Serialization.XmlRootAttribute("MediaHandlingCap", Namespace = "http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2009/06/25", IsNullable = false)]
    public class MediaHandlingCap2 : MediaHandlingCap {
        
        private InputTrayCap2[] inputTrayCapField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InputTrayCap")]
        public InputTrayCap2[] InputTrayCap2 {
            get {
                return this.inputTrayCapField;
            }
            set {
                this.inputTrayCapField = value;
            }
        }
    }
}
