namespace ZENVIVIO.Consumer.Schemas.HipsStats
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class HipsStats {
        
        private uint _hour;
        
        private uint _codeInjectionAttempts;
        
        private uint _processTerminationAttempts;
        
        public HipsStats() {
            this._hour = ((uint)(0));
            this._codeInjectionAttempts = ((uint)(0));
            this._processTerminationAttempts = ((uint)(0));
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint CodeInjectionAttempts {
            get {
                return this._codeInjectionAttempts;
            }
            set {
                this._codeInjectionAttempts = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ProcessTerminationAttempts {
            get {
                return this._processTerminationAttempts;
            }
            set {
                this._processTerminationAttempts = value;
            }
        }
    }
}
