namespace ZENVIVIO.Consumer.Schemas.Policy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeviceControlExclusion {
        
        private System.Collections.Generic.List<DeviceControlExclusionUserGroup> _userGroup;
        
        private string _exclusionName;
        
        private int _access;
        
        private int _bus;
        
        private int _driveType;
        
        private int _encryption;
        
        private string _deviceFriendlyName;

        private string _hardwareID;

        private string _hardwareSerialID;

        private string _expiresAt;

        public DeviceControlExclusion() {
            this._userGroup = new System.Collections.Generic.List<DeviceControlExclusionUserGroup>();
            this._access = 0;
            this._bus = 0;
            this._driveType = 3;
            this._encryption = 3;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UserGroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<DeviceControlExclusionUserGroup> UserGroup {
            get {
                return this._userGroup;
            }
            set {
                this._userGroup = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExclusionName {
            get {
                return this._exclusionName;
            }
            set {
                this._exclusionName = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Bus {
            get {
                return this._bus;
            }
            set {
                this._bus = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(3)]
        public int DriveType {
            get {
                return this._driveType;
            }
            set {
                this._driveType = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(3)]
        public int Encryption {
            get {
                return this._encryption;
            }
            set {
                this._encryption = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DeviceFriendlyName {
            get {
                return this._deviceFriendlyName;
            }
            set {
                this._deviceFriendlyName = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HardwareID {
            get {
                return this._hardwareID;
            }
            set {
                this._hardwareID = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HardwareSerialID {
            get {
                return this._hardwareSerialID;
            }
            set {
                this._hardwareSerialID = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExpiresAt {
            get {
                return this._expiresAt;
            }
            set {
                this._expiresAt = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DeviceControlExclusionUserGroup {
        
        private string _sID;
        
        private string _name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SID {
            get {
                return this._sID;
            }
            set {
                this._sID = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
    }
}
