using System;

namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    [System.Xml.Serialization.XmlRootAttribute("StatusCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31", IsNullable=false)]
    public class StatusCap {

        private StatusCategorySupport statusCategorySupportField;

        private UIAttributeString locStringField;

        private UIAttributeString englishStringField;

        private StringIdSupport stringIdSupportField;

        public StatusCategorySupport StatusCategorySupport {
            get {
                return this.statusCategorySupportField;
            }
            set {
                this.statusCategorySupportField = value;
            }
        }

        public UIAttributeString LocString {
            get {
                return this.locStringField;
            }
            set {
                this.locStringField = value;
            }
        }

        public UIAttributeString EnglishString {
            get {
                return this.englishStringField;
            }
            set {
                this.englishStringField = value;
            }
        }

        public StringIdSupport StringIdSupport {
            get {
                return this.stringIdSupportField;
            }
            set {
                this.stringIdSupportField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    [System.Xml.Serialization.XmlRootAttribute("StatusCategorySupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31", IsNullable=false)]
    public class StatusCategorySupport {
        
        private StatusCategory[] statusCategoryField;

        private access accessField;

        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("StatusCategory", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscategories/2007/10/31")]
        public StatusCategory[] StatusCategory {
            get {
                return this.statusCategoryField;
            }
            set {
                this.statusCategoryField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    [System.Xml.Serialization.XmlRootAttribute("StringIdSupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31", IsNullable=false)]
    public class StringIdSupport {
        
        private StringId[] stringIdField;

        private access accessField;

        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("StringId", Namespace="http://www.hp.com/schemas/imaging/con/ledm/localizationids/2007/10/31")]
        public StringId[] StringId {
            get {
                return this.stringIdField;
            }
            set {
                this.stringIdField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31")]
    [System.Xml.Serialization.XmlRootAttribute("SeveritySupport", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31", IsNullable=false)]
    public class SeveritySupport {
        
        private Severity[] severityField;

        private access accessField;

        private bool accessFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("Severity", Namespace="http://www.hp.com/schemas/imaging/con/ledm/alertdetails/2007/10/31")]
        public Severity[] Severity {
            get {
                return this.severityField;
            }
            set {
                this.severityField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
}
