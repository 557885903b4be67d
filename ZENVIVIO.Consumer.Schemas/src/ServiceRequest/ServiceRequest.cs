namespace ZENVIVIO.Consumer.Schemas.ServiceRequest {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ServiceRequestResponse {
        
        private System.Collections.Generic.List<ServiceRequestResponseDeferredWorkItem> _deferredWorkItems ;
        
        private string _type ;
        
        private string _service ;
        
        private string _schemaVersion;
        
        public ServiceRequestResponse() {
            this._deferredWorkItems = new System.Collections.Generic.List<ServiceRequestResponseDeferredWorkItem>();
            this._schemaVersion = "4.0.0";
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DeferredWorkItem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<ServiceRequestResponseDeferredWorkItem> DeferredWorkItems {
            get {
                return this._deferredWorkItems;
            }
            set {
                this._deferredWorkItems = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Service {
            get {
                return this._service;
            }
            set {
                this._service = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("4.0.0")]
        public string SchemaVersion {
            get {
                return this._schemaVersion;
            }
            set {
                this._schemaVersion = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ServiceRequestResponseDeferredWorkItem {
        
        private uint _type ;
        
        private string _typeDesc ;
        
        private string _data ;

        public ServiceRequestResponseDeferredWorkItem() {
            this._type = 0;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeDesc {
            get {
                return this._typeDesc;
            }
            set {
                this._typeDesc = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Data {
            get {
                return this._data;
            }
            set {
                this._data = value;
            }
        }
    }
}
