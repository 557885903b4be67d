namespace ZENVIVIO.Consumer.Schemas.ScanResults {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    [XmlRootAttribute(Namespace="", IsNullable=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class errors {
        
        private System.Collections.Generic.List<error> _error;

        [XmlElement("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<error> error {
            get {
                return this._error;
            }
            set {
                this._error = value;
            }
        }
        
        public errors() {
            this._error = new System.Collections.Generic.List<error>();
        }
    }

    [XmlRootAttribute(Namespace="", IsNullable=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class paths {
        
        private System.Collections.Generic.List<path> _path;

        [XmlElement("path", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<path> path {
            get {
                return this._path;
            }
            set {
                this._path = value;
            }
        }
        
        public paths() {
            this._path = new System.Collections.Generic.List<path>();            
        }
    }

    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class path {
        
        private string _value;

        [XmlAttributeAttribute()]
        public string value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }

    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class GARDAZOThreatEngineResultsThreatCategoryActions {
        
        private string _name;
        
        private uint _action;

        private uint _id;

        [XmlAttributeAttribute()]
        public string name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }

        [XmlAttributeAttribute()]
        [DefaultValueAttribute(typeof(uint), "0")]
        public uint action {
            get {
                return this._action;
            }
            set {
                this._action = value;
            }
        }

        [XmlAttributeAttribute()]
        [DefaultValueAttribute(typeof(uint), "0")]
        public uint id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        public GARDAZOThreatEngineResultsThreatCategoryActions() {
            this._action = ((uint)(0));
            this._id = ((uint)(0));
        }
    }

    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class GARDAZOThreatEngineResultsScannerOptionsThreat {
        
        private uint _id;

        private string _threatName;

        [XmlAttributeAttribute()]
        [DefaultValueAttribute(typeof(uint), "0")]
        public uint id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        [XmlAttributeAttribute()]
        [DefaultValueAttribute("")]
        public string ThreatName {
            get {
                return this._threatName;
            }
            set {
                this._threatName = value;
            }
        }
        
        public GARDAZOThreatEngineResultsScannerOptionsThreat() {
            this._id = ((uint)(0));
            this._threatName = "";
        }
    }
}
