namespace ZENVIVIO.Consumer.Schemas.ScanResultsThreat {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class threat {
        private string _authorURL;

        private string _desc;

        private string _threatAdviceDetails;

        private string _customData;

        private System.Collections.Generic.List<trace> _traces;

        private uint _id;

        private string _name;

        private uint _level;

        private string _category;

        private string _type;

        private string _quarantineId;

        private uint _adviseType;

        private bool _canQuarantine;

        private string _author;

        private uint _optionalScan;

        private int _actionRequested;

        private int _cleanerResult;

        private bool _isHookThreat;

        private uint _categoryID;

        public threat() {
            this._traces = new System.Collections.Generic.List<trace>();
            this._id = 0;
            this._level = 0;
            this._adviseType = 0;
            this._canQuarantine = true;
            this._optionalScan = 0;
            this._actionRequested = 0;
            this._cleanerResult = 0;
            this._isHookThreat = false;
            this._categoryID = 0;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string authorURL {
            get {
                return this._authorURL;
            }
            set {
                this._authorURL = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string desc {
            get {
                return this._desc;
            }
            set {
                this._desc = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string threatAdviceDetails {
            get {
                return this._threatAdviceDetails;
            }
            set {
                this._threatAdviceDetails = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customData {
            get {
                return this._customData;
            }
            set {
                this._customData = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<trace> traces {
            get {
                return this._traces;
            }
            set {
                this._traces = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint id {
            get {
                return this._id;
            }
            set {
                this._id = value;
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
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint level {
            get {
                return this._level;
            }
            set {
                this._level = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string category {
            get {
                return this._category;
            }
            set {
                this._category = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string quarantineId {
            get {
                return this._quarantineId;
            }
            set {
                this._quarantineId = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint adviseType {
            get {
                return this._adviseType;
            }
            set {
                this._adviseType = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool canQuarantine {
            get {
                return this._canQuarantine;
            }
            set {
                this._canQuarantine = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string author {
            get {
                return this._author;
            }
            set {
                this._author = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint optionalScan {
            get {
                return this._optionalScan;
            }
            set {
                this._optionalScan = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int actionRequested {
            get {
                return this._actionRequested;
            }
            set {
                this._actionRequested = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int cleanerResult {
            get {
                return this._cleanerResult;
            }
            set {
                this._cleanerResult = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isHookThreat {
            get {
                return this._isHookThreat;
            }
            set {
                this._isHookThreat = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint CategoryID {
            get {
                return this._categoryID;
            }
            set {
                this._categoryID = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class trace {
        private System.Collections.Generic.List<attr> _attr;

        private uint _type;

        private string _dispValue;

        public trace() {
            this._attr = new System.Collections.Generic.List<attr>();
            this._type = 0;
        }

        [System.Xml.Serialization.XmlElementAttribute("attr", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<attr> attr {
            get {
                return this._attr;
            }
            set {
                this._attr = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dispValue {
            get {
                return this._dispValue;
            }
            set {
                this._dispValue = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class attr {
        private string _n;

        private string _v;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string n {
            get {
                return this._n;
            }
            set {
                this._n = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string v {
            get {
                return this._v;
            }
            set {
                this._v = value;
            }
        }
    }
}
