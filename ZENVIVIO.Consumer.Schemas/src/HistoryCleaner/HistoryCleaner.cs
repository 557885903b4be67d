namespace ZENVIVIO.Consumer.Schemas.HistoryCleaner
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Cleaners {
        private System.Collections.Generic.List<CleanersCleaner> _cleaner;
        private string _sSD;
        private string _schemaVersion;
        private System.Nullable<uint> _contentVersion;
        private bool _onlyInstalled;

        public Cleaners() {
            _cleaner = new System.Collections.Generic.List<CleanersCleaner>();
            this._schemaVersion = "4.0.0";
            this._onlyInstalled = false;
        }

        [System.Xml.Serialization.XmlElementAttribute("Cleaner", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<CleanersCleaner> Cleaner {
            get {
                return this._cleaner;
            }
            set {
                this._cleaner = value;
            }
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
        public uint ContentVersion {
            get {
                if (this._contentVersion.HasValue) {
                    return this._contentVersion.Value;
                }
                else {
                    return 0U;
                }
            }
            set {
                this._contentVersion = new System.Nullable<uint>(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContentVersionSpecified {
            get {
                return this._contentVersion.HasValue;
            }
            set {
                if ((value == false)) {
                    this._contentVersion = default(System.Nullable<uint>);
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool OnlyInstalled {
            get {
                return this._onlyInstalled;
            }
            set {
                this._onlyInstalled = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CleanersCleaner {

        private CleanersCleanerTest _test;

        private System.Collections.Generic.List<Registry> _registries;
        
        private System.Collections.Generic.List< File> _files;
        
        private uint _id;
        
        private bool _enabled;
        
        private System.Nullable<bool> _installed;
        
        private string _category;
        
        private string _name;
        
        private string _shortDescription;
        
        private string _description;
        
        private string _displayName;
        
        public CleanersCleaner() {
            _files = new System.Collections.Generic.List< File>();
            _registries = new System.Collections.Generic.List<Registry>();
            _test = new CleanersCleanerTest();
            this._id = ((uint)(0));
            this._enabled = true;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CleanersCleanerTest Test {
            get {
                return this._test;
            }
            set {
                this._test = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<Registry> Registries {
            get {
                return this._registries;
            }
            set {
                this._registries = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List< File> Files {
            get {
                return this._files;
            }
            set {
                this._files = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Installed {
            get {
                return this._installed.HasValue && this._installed.Value;
            }
            set {
                this._installed = new System.Nullable<bool>(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstalledSpecified {
            get {
                return this._installed.HasValue;
            }
            set {
                if ((value == false)) {
                    this._installed = default(System.Nullable<bool>);
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Category {
            get {
                return this._category;
            }
            set {
                this._category = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortDescription {
            get {
                return this._shortDescription;
            }
            set {
                this._shortDescription = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DisplayName {
            get {
                return this._displayName;
            }
            set {
                this._displayName = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class File {
        
        private string _key;
        
        private string _value;
        
        private string _path;
        
        private string _file1;
        
        private int _cSIDL;

        public File() {
            this._cSIDL = -1;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key {
            get {
                return this._key;
            }
            set {
                this._key = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Path {
            get {
                return this._path;
            }
            set {
                this._path = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("File")]
        public string File1 {
            get {
                return this._file1;
            }
            set {
                this._file1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int CSIDL {
            get {
                return this._cSIDL;
            }
            set {
                this._cSIDL = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Registry {
        
        private string _key;
        
        private string _value;
        
        private System.Nullable<uint> _operation;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key {
            get {
                return this._key;
            }
            set {
                this._key = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Operation {
            get {
                if (this._operation.HasValue) {
                    return this._operation.Value;
                }
                else {
                    return 0U;
                }
            }
            set {
                this._operation = new System.Nullable<uint>(value);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperationSpecified {
            get {
                return this._operation.HasValue;
            }
            set {
                if ((value == false)) {
                    this._operation = default(System.Nullable<uint>);
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Files {
        
        private System.Collections.Generic.List< File> _file;
        
        public Files() {
            _file = new System.Collections.Generic.List< File>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("File", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List< File> File {
            get {
                return this._file;
            }
            set {
                this._file = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Registries {
        
        private System.Collections.Generic.List<Registry> _registry;
        
        public Registries() {
            _registry = new System.Collections.Generic.List<Registry>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Registry", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<Registry> Registry {
            get {
                return this._registry;
            }
            set {
                this._registry = value;
            }
        }
    }
}
