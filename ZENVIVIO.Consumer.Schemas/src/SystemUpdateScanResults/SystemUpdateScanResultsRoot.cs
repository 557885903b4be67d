// A system update scan's results: the updates it found for this computer.
namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SystemUpdateScanResults {

        private SystemUpdateScanResultsUpdates _updates;

        public SystemUpdateScanResults() {
            this._updates = new SystemUpdateScanResultsUpdates();
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SystemUpdateScanResultsUpdates Updates {
            get {
                return this._updates;
            }
            set {
                this._updates = value;
            }
        }
    }
}
