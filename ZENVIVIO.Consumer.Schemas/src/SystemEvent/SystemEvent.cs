namespace ZENVIVIO.Consumer.Schemas.SystemEvent {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SystemEvent {
        
        private string _sSD ;
        
        private string _schemaVersion ;
        
        private string _eventDateTime ;
        
        private string _errorMessage;
        
        private System.Nullable<uint> _typeEnum;
        
        private System.Nullable<uint> _subsystemEnum;
        
        private System.Nullable<uint> _descriptionEnum;
        
        public SystemEvent() {
            this._schemaVersion = "4.0.0";
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SSD {
            get {
                return this._sSD;
            }
            set {
                this._sSD = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EventDateTime {
            get {
                return this._eventDateTime;
            }
            set {
                this._eventDateTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint TypeEnum {
            get {
                if ((this._typeEnum.HasValue ==false)) {
                    return 0;
                }
                else {
                    return this._typeEnum.Value;
                }
            }
            set {
                this._typeEnum = value;
            }
        }
           
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeEnumSpecified {
            get {
                return this._typeEnum.HasValue;
            }
            set {
                if ((value == false)) {
                    this._typeEnum = default(System.Nullable<uint>);
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint SubsystemEnum {
            get {
                if ((this._subsystemEnum.HasValue ==false)) {
                    return 0;
                }
                else {
                    return this._subsystemEnum.Value;
                }
            }
            set {
                this._subsystemEnum = value;
            }
        }
           
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubsystemEnumSpecified {
            get {
                return this._subsystemEnum.HasValue;
            }
            set {
                if ((value == false)) {
                    this._subsystemEnum = default(System.Nullable<uint>);
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint DescriptionEnum {
            get {
                if ((this._descriptionEnum.HasValue ==false)) {
                    return 0;
                }
                else {
                    return this._descriptionEnum.Value;
                }
            }
            set {
                this._descriptionEnum = value;
            }
        }
           
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DescriptionEnumSpecified {
            get {
                return this._descriptionEnum.HasValue;
            }
            set {
                if ((value == false)) {
                    this._descriptionEnum = default(System.Nullable<uint>);
                }
            }
        }
    }

    
}
