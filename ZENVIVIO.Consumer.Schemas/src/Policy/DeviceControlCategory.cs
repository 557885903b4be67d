namespace ZENVIVIO.Consumer.Schemas.Policy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeviceControlCategory {
        
        private System.Collections.Generic.List<DeviceControlExclusion> _exclusion;
        
        private int _type;
        
        private int _access;
        
        public DeviceControlCategory() {
            this._exclusion = new System.Collections.Generic.List<DeviceControlExclusion>();
            this._type = 0;
            this._access = 0;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Exclusion", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<DeviceControlExclusion> Exclusion {
            get {
                return this._exclusion;
            }
            set {
                this._exclusion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Access {
            get {
                return this._access;
            }
            set {
                this._access = value;
            }
        }
    }
}
