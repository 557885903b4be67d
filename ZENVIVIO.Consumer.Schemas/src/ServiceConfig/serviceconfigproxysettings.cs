namespace ZENVIVIO.Consumer.Schemas.ServiceConfig {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ServiceConfigProxySettings {
        private bool _enabled;

        private bool _useAuth;

        private string _authType;

        private string _address;

        private string _port;

        private string _userName;

        private string _password;

        private string _domain;

        public ServiceConfigProxySettings() {
            this._enabled = false;
            this._useAuth = false;
            this._authType = "";
            this._address = "";
            this._port = "";
            this._userName = "";
            this._password = "";
            this._domain = "";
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
        public bool UseAuth {
            get {
                return this._useAuth;
            }
            set {
                this._useAuth = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AuthType {
            get {
                return this._authType;
            }
            set {
                this._authType = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Address {
            get {
                return this._address;
            }
            set {
                this._address = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Port {
            get {
                return this._port;
            }
            set {
                this._port = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UserName {
            get {
                return this._userName;
            }
            set {
                this._userName = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Password {
            get {
                return this._password;
            }
            set {
                this._password = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Domain {
            get {
                return this._domain;
            }
            set {
                this._domain = value;
            }
        }
    }
}
