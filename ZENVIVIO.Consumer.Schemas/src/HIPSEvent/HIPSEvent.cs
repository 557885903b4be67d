namespace ZENVIVIO.Consumer.Schemas.HIPSEvent
{
    using System.Xml.Serialization;   
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class HIPSEvent {
        
        private HIPSEventRequestor _requestor;
        
        private HIPSEventTarget _target;
        
        private string _sSD;
        
        private string _schemaVersion;
        
        private string _eventDateTime;
        
        private System.Nullable<uint> _targetTypeEnum;
        
        private System.Nullable<uint> _blockedAccessMask;
        
        private uint _eventResultEnum;
        
        public HIPSEvent()
        {
            this._target = new HIPSEventTarget();
            this._requestor = new HIPSEventRequestor();
            this._schemaVersion = "4.0.0";
            this._eventResultEnum = ((uint)(0));
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HIPSEventRequestor Requestor
        {
            get
            {
                return this._requestor;
            }
            set
            {
                this._requestor = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HIPSEventTarget Target
        {
            get
            {
                return this._target;
            }
            set
            {
                this._target = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SSD
        {
            get
            {
                return this._sSD;
            }
            set
            {
                this._sSD = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("4.0.0")]
        public string SchemaVersion
        {
            get
            {
                return this._schemaVersion;
            }
            set
            {
                this._schemaVersion = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EventDateTime
        {
            get
            {
                return this._eventDateTime;
            }
            set
            {
                this._eventDateTime = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint TargetTypeEnum
        {
            get
            {
                if ((this._targetTypeEnum.HasValue == true))
                {
                    return this._targetTypeEnum.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._targetTypeEnum = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TargetTypeEnumSpecified
        {
            get
            {
                return this._targetTypeEnum.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._targetTypeEnum = ((System.Nullable<uint>)(null));
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint BlockedAccessMask
        {
            get
            {
                if ((this._blockedAccessMask.HasValue == true))
                {
                    return this._blockedAccessMask.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._blockedAccessMask = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BlockedAccessMaskSpecified
        {
            get
            {
                return this._blockedAccessMask.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._blockedAccessMask = ((System.Nullable<uint>)(null));
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint EventResultEnum
        {
            get
            {
                return this._eventResultEnum;
            }
            set
            {
                this._eventResultEnum = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class HIPSEventRequestor {
        
        private string _filePath;
        
        private System.Nullable<uint> _processId;
        
        private System.Nullable<uint> _threadId;
        
        private System.Nullable<uint> _authorityLevel;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FilePath
        {
            get
            {
                return this._filePath;
            }
            set
            {
                this._filePath = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ProcessId
        {
            get
            {
                if ((this._processId.HasValue == true))
                {
                    return this._processId.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._processId = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessIdSpecified
        {
            get
            {
                return this._processId.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._processId = ((System.Nullable<uint>)(null));
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ThreadId
        {
            get
            {
                if ((this._threadId.HasValue == true))
                {
                    return this._threadId.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._threadId = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThreadIdSpecified
        {
            get
            {
                return this._threadId.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._threadId = ((System.Nullable<uint>)(null));
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint AuthorityLevel
        {
            get
            {
                if ((this._authorityLevel.HasValue == true))
                {
                    return this._authorityLevel.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._authorityLevel = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthorityLevelSpecified
        {
            get
            {
                return this._authorityLevel.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._authorityLevel = ((System.Nullable<uint>)(null));
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class HIPSEventTarget {
        
        private string _filePath;
        
        private System.Nullable<uint> _processId;
        
        private System.Nullable<uint> _threadId;
        
        private System.Nullable<uint> _protectionLevel;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FilePath
        {
            get
            {
                return this._filePath;
            }
            set
            {
                this._filePath = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ProcessId
        {
            get
            {
                if ((this._processId.HasValue == true))
                {
                    return this._processId.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._processId = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessIdSpecified
        {
            get
            {
                return this._processId.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._processId = ((System.Nullable<uint>)(null));
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ThreadId
        {
            get
            {
                if ((this._threadId.HasValue == true))
                {
                    return this._threadId.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._threadId = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThreadIdSpecified
        {
            get
            {
                return this._threadId.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._threadId = ((System.Nullable<uint>)(null));
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ProtectionLevel
        {
            get
            {
                if ((this._protectionLevel.HasValue == true))
                {
                    return this._protectionLevel.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._protectionLevel = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProtectionLevelSpecified
        {
            get
            {
                return this._protectionLevel.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._protectionLevel = ((System.Nullable<uint>)(null));
                }
            }
        }
    }
}
