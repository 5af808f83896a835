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
    public class Manifest {
        
        private Version versionField;
        
        private string[] interfaceNamespacesField;
        
        private ResourceMap resourceMapField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Version Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("InterfaceNamespace", DataType="anyURI", IsNullable=false)]
        public string[] InterfaceNamespaces {
            get {
                return this.interfaceNamespacesField;
            }
            set {
                this.interfaceNamespacesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/resourcemap/2009/01/27")]
        public ResourceMap ResourceMap {
            get {
                return this.resourceMapField;
            }
            set {
                this.resourceMapField = value;
            }
        }
    }
}
