namespace ZENVIVIO.Consumer.Schemas.ThreatEngineTypes {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("trace", Namespace="", IsNullable=true)]
    public class trace {
        
        private System.Collections.Generic.List<attr> _attr;
        private uint _type;
        private string _dispValue;
        
        public trace() {
            this._attr = new System.Collections.Generic.List<attr>();
            this._type = 0;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("attr", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<attr> attr {
            get {
                return this._attr;
            }
            set {
                this._attr = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dispValue {
            get {
                return this._dispValue;
            }
            set {
                this._dispValue = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class attr {
        
        private string _n;
        
        private string _v;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string n {
            get {
                return this._n;
            }
            set {
                this._n = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string v {
            get {
                return this._v;
            }
            set {
                this._v = value;
            }
        }
    }
}
