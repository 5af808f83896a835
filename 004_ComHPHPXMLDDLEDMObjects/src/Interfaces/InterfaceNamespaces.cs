using System;
using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects.Interfaces
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/manifest/2009/03/24")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manifest/2009/03/24", IsNullable=false)]
    public class InterfaceNamespaces {
        
        private string[] interfaceNamespaceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InterfaceNamespace", DataType="anyURI")]
        public string[] InterfaceNamespace {
            get {
                return this.interfaceNamespaceField;
            }
            set {
                this.interfaceNamespaceField = value;
            }
        }
    }
}
