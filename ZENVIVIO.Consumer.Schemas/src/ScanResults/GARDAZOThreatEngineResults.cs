// Root of a scan's results file: the summary, the scanner options and category actions in force, and the threats found.
namespace ZENVIVIO.Consumer.Schemas.ScanResults {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class GARDAZOThreatEngineResults {
        
        private GARDAZOThreatEngineResultsSummary _summary;
        
        private GARDAZOThreatEngineResultsScannerOptions _scannerOptions;
        
        private System.Collections.Generic.List<GARDAZOThreatEngineResultsThreatCategoryActions> _threatCategoryActions;
        
        private System.Collections.Generic.List<threat> _threats;
        
        public GARDAZOThreatEngineResults() {
            this._threats = new System.Collections.Generic.List<threat>();
            this._threatCategoryActions = new System.Collections.Generic.List<GARDAZOThreatEngineResultsThreatCategoryActions>();
            this._scannerOptions = new GARDAZOThreatEngineResultsScannerOptions();
            this._summary = new GARDAZOThreatEngineResultsSummary();
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GARDAZOThreatEngineResultsSummary summary {
            get {
                return this._summary;
            }
            set {
                this._summary = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GARDAZOThreatEngineResultsScannerOptions scannerOptions {
            get {
                return this._scannerOptions;
            }
            set {
                this._scannerOptions = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("threatCategoryActions", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<GARDAZOThreatEngineResultsThreatCategoryActions> threatCategoryActions {
            get {
                return this._threatCategoryActions;
            }
            set {
                this._threatCategoryActions = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("threat", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<threat> threats {
            get {
                return this._threats;
            }
            set {
                this._threats = value;
            }
        }
    }
}
