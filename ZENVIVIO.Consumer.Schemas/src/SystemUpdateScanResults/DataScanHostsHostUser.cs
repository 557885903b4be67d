namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DataScanHostsHostUser {
        
        private string _fullName;
        
        private string _privilege;
        
        private string _flags;
        
        private string _homedir;
        
        private string _comment;
        
        private string _userComment;
        
        private string _scriptPath;
        
        private string _workstations;
        
        private string _logons;
        
        private string _lastLogon;
        
        private string _passwordAge;
        
        private string _badPasswordsCount;
        
        private string _loginShell;
        
        private string _name;

        private string _enabled;

        public string FullName {
            get {
                return this._fullName;
            }
            set {
                this._fullName = value;
            }
        }
        
        public string Privilege {
            get {
                return this._privilege;
            }
            set {
                this._privilege = value;
            }
        }
        
        public string Flags {
            get {
                return this._flags;
            }
            set {
                this._flags = value;
            }
        }
        
        public string Homedir {
            get {
                return this._homedir;
            }
            set {
                this._homedir = value;
            }
        }
        
        public string Comment {
            get {
                return this._comment;
            }
            set {
                this._comment = value;
            }
        }
        
        public string UserComment {
            get {
                return this._userComment;
            }
            set {
                this._userComment = value;
            }
        }
        
        public string ScriptPath {
            get {
                return this._scriptPath;
            }
            set {
                this._scriptPath = value;
            }
        }
        
        public string Workstations {
            get {
                return this._workstations;
            }
            set {
                this._workstations = value;
            }
        }
        
        public string Logons {
            get {
                return this._logons;
            }
            set {
                this._logons = value;
            }
        }
        
        public string LastLogon {
            get {
                return this._lastLogon;
            }
            set {
                this._lastLogon = value;
            }
        }
        
        public string PasswordAge {
            get {
                return this._passwordAge;
            }
            set {
                this._passwordAge = value;
            }
        }
        
        public string BadPasswordsCount {
            get {
                return this._badPasswordsCount;
            }
            set {
                this._badPasswordsCount = value;
            }
        }
        
        public string LoginShell {
            get {
                return this._loginShell;
            }
            set {
                this._loginShell = value;
            }
        }
        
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
        public string enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }
    }
}
