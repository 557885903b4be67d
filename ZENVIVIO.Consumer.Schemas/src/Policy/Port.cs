namespace ZENVIVIO.Consumer.Schemas.Policy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Port {
        
        private uint _portType;
        
        private string _portStart;
        
        private string _portEnd;
        
        public Port() {
            this._portType = 1;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "1")]
        public uint PortType {
            get {
                return this._portType;
            }
            set {
                this._portType = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PortStart {
            get {
                return this._portStart;
            }
            set {
                this._portStart = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PortEnd {
            get {
                return this._portEnd;
            }
            set {
                this._portEnd = value;
            }
        }
    }
}
