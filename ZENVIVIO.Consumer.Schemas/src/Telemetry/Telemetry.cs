namespace ZENVIVIO.Consumer.Schemas.Telemetry {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Telemetry", Namespace="", IsNullable=false)]
    public class Telemetry {
        
        private System.Collections.Generic.List<TelemetryItem> _items;
        private string _processName;
        private string _siteID;
        private string _sessionID;
        private string _registrationKey;
        private string _component;
        
        public Telemetry() {
            this._items = new System.Collections.Generic.List<TelemetryItem>();
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public System.Collections.Generic.List<TelemetryItem> Items {
            get {
                return this._items;
            }
            set {
                this._items = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProcessName {
            get {
                return this._processName;
            }
            set {
                this._processName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SiteID {
            get {
                return this._siteID;
            }
            set {
                this._siteID = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SessionID {
            get {
                return this._sessionID;
            }
            set {
                this._sessionID = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RegistrationKey {
            get {
                return this._registrationKey;
            }
            set {
                this._registrationKey = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Component {
            get {
                return this._component;
            }
            set {
                this._component = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TelemetryItem {
        
        private string _name;
        private string _value;
        private string _timeStamp;
        private System.Nullable<uint> _sequence;
        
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
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeStamp {
            get {
                return this._timeStamp;
            }
            set {
                this._timeStamp = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Sequence {
            get {
                if ((this._sequence.HasValue == true)) {
                    return this._sequence.Value;
                }
                else {
                    return 0;
                }
            }
            set {
                this._sequence = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SequenceSpecified {
            get {
                return this._sequence.HasValue;
            }
            set {
                if ((value == false)) {
                    this._sequence = new System.Nullable<uint>();
                }
            }
        }
    }
}
