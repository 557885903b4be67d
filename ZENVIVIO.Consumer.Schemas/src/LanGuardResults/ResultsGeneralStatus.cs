namespace ZENVIVIO.Consumer.Schemas.LanGuardResults {
    using System.Xml.Serialization;

    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ResultsGeneralStatus {
        
        private System.Nullable<uint> _code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Code {
            get {
                if ((_code.HasValue == true)) {
                    return _code.Value;
                }
                else {
                    return 0;
                }
            }
            set {
                _code = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeSpecified {
            get {
                return _code.HasValue;
            }
            set {
                if ((value == false)) {
                    _code = new System.Nullable<uint>();
                }
            }
        }
    }
}
