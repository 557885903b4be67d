using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;

namespace ZENVIVIO.Consumer.Schemas.NVPairs
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class NVPairs
    {
        private List<NVPairsNVPair> _nVPair;

        private string _sSD;

        private string _schemaVersion;

        public NVPairs()
        {
            this._nVPair = new System.Collections.Generic.List<NVPairsNVPair>();
            this._schemaVersion = "4.0.0";
        }

        [System.Xml.Serialization.XmlElementAttribute("NVPair", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<NVPairsNVPair> NVPair
        {
            get
            {
                return this._nVPair;
            }
            set
            {
                this._nVPair = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SSD
        {
            get
            {
                return this._sSD;
            }
            set
            {
                this._sSD = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("4.0.0")]
        public string SchemaVersion
        {
            get
            {
                return this._schemaVersion;
            }
            set
            {
                this._schemaVersion = value;
            }
        }
    }
}
