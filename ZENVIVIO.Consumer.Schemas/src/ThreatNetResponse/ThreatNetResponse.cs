namespace ZENVIVIO.Consumer.Schemas.ThreatNetResponse {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ThreatNetResponse {
        
        private System.Collections.Generic.List<ThreatNetResponseItem> _items;
        
        private uint _mAXQueryItems;
        
        public ThreatNetResponse() {
            this._items = new System.Collections.Generic.List<ThreatNetResponseItem>();
            this._mAXQueryItems = ((uint)(100));
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public System.Collections.Generic.List<ThreatNetResponseItem> Items {
            get {
                return this._items;
            }
            set {
                this._items = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "100")]
        public uint MAXQueryItems {
            get {
                return this._mAXQueryItems;
            }
            set {
                this._mAXQueryItems = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ThreatNetResponseItem {
        
        private string _filePath;
        
        private System.Nullable<uint> _action;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FilePath {
            get {
                return this._filePath;
            }
            set {
                this._filePath = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Action {
            get {
                if ((this._action.HasValue == true)) {
                    return this._action.Value;
                }
                else {
                    return ((uint)(0));
                }
            }
            set {
                this._action = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified {
            get {
                return this._action.HasValue;
            }
            set {
                if ((value == false)) {
                    this._action = null;
                }
            }
        }
    }
}
