namespace ZENVIVIO.Consumer.Schemas.SocialWatchHistory {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SocialWatchHistory : History {
        
        private string _userName;

        private string _startTime;

        private string _endTime;

        private uint _totalItemsScanned ;
        
        private uint _totalItemsFound ;
        
        public SocialWatchHistory() {
            this._totalItemsScanned = 0;
            this._totalItemsFound = 0;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserName {
            get {
                return this._userName;
            }
            set {
                this._userName = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StartTime {
            get {
                return this._startTime;
            }
            set {
                this._startTime = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EndTime {
            get {
                return this._endTime;
            }
            set {
                this._endTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint TotalItemsScanned {
            get {
                return this._totalItemsScanned;
            }
            set {
                this._totalItemsScanned = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint TotalItemsFound {
            get {
                return this._totalItemsFound;
            }
            set {
                this._totalItemsFound = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public partial class History {
        
        private System.Collections.Generic.List<Result> _result;

        public History() {
            this._result = new System.Collections.Generic.List<Result>();
        }

        [System.Xml.Serialization.XmlElementAttribute("Result")]
        public System.Collections.Generic.List<Result> Result {
            get {
                return this._result;
            }
            set {
                this._result = value;
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Result {
        
        private System.Collections.Generic.List<ResultItem> _item;
        
        private System.Collections.Generic.List<ResultErrors> _errors;
        
        private string _providerName ;
        
        private string _userName;

        private string _startTime;
        
        private string _endTime;

        private uint _itemsScanned ;
        
        private uint _itemsFound ;
        
        public Result() {
            this._errors = new System.Collections.Generic.List<ResultErrors>();
            this._item = new System.Collections.Generic.List<ResultItem>();
            this._itemsScanned = 0;
            this._itemsFound = 0;
        }

        [System.Xml.Serialization.XmlElementAttribute("Item")]
        public System.Collections.Generic.List<ResultItem> Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Errors")]
        public System.Collections.Generic.List<ResultErrors> Errors {
            get {
                return this._errors;
            }
            set {
                this._errors = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderName {
            get {
                return this._providerName ;
            }
            set {
                this._providerName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserName {
            get {
                return this._userName;
            }
            set {
                this._userName = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StartTime {
            get {
                return this._startTime;
            }
            set {
                this._startTime = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EndTime {
            get {
                return this._endTime;
            }
            set {
                this._endTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ItemsScanned {
            get {
                return this._itemsScanned;
            }
            set {
                this._itemsScanned = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ItemsFound {
            get {
                return this._itemsFound;
            }
            set {
                this._itemsFound = value;
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ResultItem {
        
        private System.Collections.Generic.List<string> _badUrl;

        private string _id;
        
        private string _type;

        private string _from;

        private string _date ;
        
        private string _message ;
        
        private string _url ;
        
        private string _name ;

        public ResultItem() {
            this._badUrl = new System.Collections.Generic.List<string>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BadUrl")]
        public System.Collections.Generic.List<string> BadUrl {
            get {
                return this._badUrl;
            }
            set {
                this._badUrl = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID {
            get {
                return this._id;
            }
            set {
                this._id = value;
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
        public string From {
            get {
                return this._from;
            }
            set {
                this._from = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Date {
            get {
                return this._date;
            }
            set {
                this._date = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Message {
            get {
                return this._message;
            }
            set {
                this._message = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Url {
            get {
                return this._url;
            }
            set {
                this._url = value;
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

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ResultErrors {
        
        private string _id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
    }
}
