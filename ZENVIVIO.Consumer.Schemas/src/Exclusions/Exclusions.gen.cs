namespace ZENVIVIO.Consumer.Schemas.Exclusions {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Exclusions {

        private System.Collections.Generic.List<ExclusionsExclusion> _exclusion;

        public Exclusions() {
            this._exclusion = new System.Collections.Generic.List<ExclusionsExclusion>();
        }

        [XmlElementAttribute("Exclusion", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<ExclusionsExclusion> Exclusion {
            get {
                return this._exclusion;
            }
            set {
                this._exclusion = value;
            }
        }
    }
}
