// The web filter's configuration: its switch and the domains the user let through.
namespace ZENVIVIO.Consumer.Schemas.WebFilterConfig {
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WebConfig {

        private WebConfigBadUrlBlockingExceptions _badUrlBlockingExceptions;

        private bool _enabled;

        private bool _defaultConfig;

        public WebConfig() {
            this._badUrlBlockingExceptions = new WebConfigBadUrlBlockingExceptions();
            this._defaultConfig = true;
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WebConfigBadUrlBlockingExceptions BadUrlBlockingExceptions {
            get {
                return this._badUrlBlockingExceptions;
            }
            set {
                this._badUrlBlockingExceptions = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool DefaultConfig {
            get {
                return this._defaultConfig;
            }
            set {
                this._defaultConfig = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WebConfigBadUrlBlockingExceptions {

        private List<WebConfigBadUrlBlockingExceptionsBadUrlBlockingException> _badUrlBlockingException;

        private bool _isDirty;

        public WebConfigBadUrlBlockingExceptions() {
            this._badUrlBlockingException = new List<WebConfigBadUrlBlockingExceptionsBadUrlBlockingException>();
        }

        [XmlElementAttribute("BadUrlBlockingException", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<WebConfigBadUrlBlockingExceptionsBadUrlBlockingException> BadUrlBlockingException {
            get {
                return this._badUrlBlockingException;
            }
            set {
                this._badUrlBlockingException = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool IsDirty {
            get {
                return this._isDirty;
            }
            set {
                this._isDirty = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WebConfigBadUrlBlockingExceptionsBadUrlBlockingException {

        private string _domain;

        private bool _userException;

        [XmlAttributeAttribute()]
        public string Domain {
            get {
                return this._domain;
            }
            set {
                this._domain = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool UserException {
            get {
                return this._userException;
            }
            set {
                this._userException = value;
            }
        }
    }
}
