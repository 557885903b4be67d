namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FirewallConfigZones {

        private System.Collections.Generic.List<FirewallConfigZonesZone> _zone;

        private bool _isDirty;

        public FirewallConfigZones() {
            this._zone = new System.Collections.Generic.List<FirewallConfigZonesZone>();
        }

        [XmlElementAttribute("Zone", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<FirewallConfigZonesZone> Zone {
            get {
                return this._zone;
            }
            set {
                this._zone = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool IsDirty {
            get {
                return this._isDirty;
            }
            set {
                this._isDirty = value;
            }
        }
    }
}
