// One update the user chose to hide, by the ID the scan results give it.
namespace ZENVIVIO.Consumer.Schemas.LanGuardConfig
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LanGuardConfigHiddenUpdate {
        
        private string _iD;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }
    }
}
