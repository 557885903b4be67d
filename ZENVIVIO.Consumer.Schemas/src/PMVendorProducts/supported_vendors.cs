using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;

namespace ZENVIVIO.Consumer.Schemas.PMVendorProducts
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SupportedVendors
    {
        private List<SupportedVendorsVendor> _vendor;

        public SupportedVendors()
        {
            this._vendor = new System.Collections.Generic.List<SupportedVendorsVendor>();
        }

        [System.Xml.Serialization.XmlElementAttribute("Vendor", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<SupportedVendorsVendor> Vendor
        {
            get
            {
                return this._vendor;
            }
            set
            {
                this._vendor = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SupportedVendorsVendor
    {

        private List<SupportedVendorsVendorProduct> _product;

        private string _name;

        public SupportedVendorsVendor()
        {
            this._product = new System.Collections.Generic.List<SupportedVendorsVendorProduct>();
        }

        [System.Xml.Serialization.XmlElementAttribute("Product", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<SupportedVendorsVendorProduct> Product
        {
            get
            {
                return this._product;
            }
            set
            {
                this._product = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
    }
}
