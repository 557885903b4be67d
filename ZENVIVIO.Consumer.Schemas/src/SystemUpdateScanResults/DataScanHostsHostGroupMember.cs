namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DataScanHostsHostGroupMember {
        
        private string _name;
        
        private string _type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
    }
}
