// The fixes of a quarantine record: each item the quarantine took away, to put back on restore.
namespace ZENVIVIO.Consumer.Schemas.QuarantineFile {
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    public partial class GARDAZOQuarantineRecordXML {

        private List<GARDAZOQuarantineRecordXMLFix> _fixes;

        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("fix", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public List<GARDAZOQuarantineRecordXMLFix> fixes {
            get {
                return this._fixes;
            }
            set {
                this._fixes = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GARDAZOQuarantineRecordXMLFix {

        private string _dispValue;

        private bool _isTransient;

        [XmlAttributeAttribute()]
        public string dispValue {
            get {
                return this._dispValue;
            }
            set {
                this._dispValue = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool isTransient {
            get {
                return this._isTransient;
            }
            set {
                this._isTransient = value;
            }
        }
    }
}
