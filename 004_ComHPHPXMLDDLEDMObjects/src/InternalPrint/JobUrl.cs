using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects.InternalPrint
{
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/internalprintcap/2008/03/21", IsNullable=false)]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/internalprintcap/2008/03/21")]
    public class JobUrl {
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        private string valueField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/internalprintcap/2008/03/21", IsNullable=false)]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/internalprintcap/2008/03/21")]
    public class JobTypesSupport {
        
        private JobType[] jobTypeField;
        
        private access accessField;
        
        private bool accessFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute("JobType", Namespace="http://www.hp.com/schemas/imaging/con/ledm/internalprintdyn/2008/03/21")]
        public JobType[] JobType {
            get {
                return this.jobTypeField;
            }
            set {
                this.jobTypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/internalprintcap/2008/03/21", IsNullable=true)]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/internalprintcap/2008/03/21")]
    public class InternalPrintCap {
        
        private Version versionField;
        
        private JobUrl jobUrlField;
        
        private JobTypesSupport jobTypesSupportField;
        
        /// <remarks/>
        [XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Version Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public JobUrl JobUrl {
            get {
                return this.jobUrlField;
            }
            set {
                this.jobUrlField = value;
            }
        }
        
        /// <remarks/>
        public JobTypesSupport JobTypesSupport {
            get {
                return this.jobTypesSupportField;
            }
            set {
                this.jobTypesSupportField = value;
            }
        }
    }
}
