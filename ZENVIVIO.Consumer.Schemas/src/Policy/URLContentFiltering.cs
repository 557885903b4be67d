namespace ZENVIVIO.Consumer.Schemas.Policy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class URLContentFiltering {
        
        private System.Collections.Generic.List<WebContentCategory> _category;
        
        private bool _enabled;
        
        private bool _isDirty;
        
        public URLContentFiltering() {
            this._category = new System.Collections.Generic.List<WebContentCategory>();
            this._enabled = false;
            this._isDirty = false;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Category", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<WebContentCategory> Category {
            get {
                return this._category;
            }
            set {
                this._category = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsDirty {
            get {
                return this._isDirty;
            }
            set {
                this._isDirty = value;
            }
        }
    }
}
