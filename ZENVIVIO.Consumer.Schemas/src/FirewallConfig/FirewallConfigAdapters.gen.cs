// The network adapters the firewall knows, each by its id.
namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FirewallConfigAdapters {

        private List<FirewallConfigAdaptersAdapter> _adapter;

        public FirewallConfigAdapters() {
            this._adapter = new List<FirewallConfigAdaptersAdapter>();
        }

        [XmlElementAttribute("Adapter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<FirewallConfigAdaptersAdapter> Adapter {
            get {
                return this._adapter;
            }
            set {
                this._adapter = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FirewallConfigAdaptersAdapter {

        private string _adapterId;

        [XmlAttributeAttribute()]
        public string AdapterId {
            get {
                return this._adapterId;
            }
            set {
                this._adapterId = value;
            }
        }
    }
}
