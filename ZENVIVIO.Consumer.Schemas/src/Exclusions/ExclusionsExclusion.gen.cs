namespace ZENVIVIO.Consumer.Schemas.Exclusions {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ExclusionsExclusion {

        private int _type;

        private string _hive;

        private string _key;

        private string _value;

        private int _cSIDL;

        private string _path;

        public ExclusionsExclusion() {
            this._type = 0;
            this._cSIDL = 0;
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(int), "0")]
        public int Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Hive {
            get {
                return this._hive;
            }
            set {
                this._hive = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Key {
            get {
                return this._key;
            }
            set {
                this._key = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(int), "0")]
        public int CSIDL {
            get {
                return this._cSIDL;
            }
            set {
                this._cSIDL = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Path {
            get {
                return this._path;
            }
            set {
                this._path = value;
            }
        }
    }
}
