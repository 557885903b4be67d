// The registry entries and files whose presence shows that a cleaner's program is installed.
namespace ZENVIVIO.Consumer.Schemas.HistoryCleaner
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CleanersCleanerTest {

        private System.Collections.Generic.List<Registry> _registries;
        
        private System.Collections.Generic.List< File> _files;
        
        public CleanersCleanerTest() {
            _files = new System.Collections.Generic.List< File>();
            _registries = new System.Collections.Generic.List<Registry>();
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
    }
}
