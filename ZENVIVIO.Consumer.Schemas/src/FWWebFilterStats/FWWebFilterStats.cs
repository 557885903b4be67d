namespace ZENVIVIO.Consumer.Schemas.FWWebFilterStats {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class FWWebFilterStats {
        
        private uint _hour;
        
        private uint _kBU;
        
        public FWWebFilterStats() {
            this._hour = ((uint)(0));
            this._kBU = ((uint)(0));
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint Hour {
            get {
                return this._hour;
            }
            set {
                this._hour = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint KBU {
            get {
                return this._kBU;
            }
            set {
                this._kBU = value;
            }
        }
    }
}
