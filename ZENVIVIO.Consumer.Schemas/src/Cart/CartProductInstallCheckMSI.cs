/*
 * Describes one MSI product check: vendor, product name, version and product code as text
 * attributes, plus the Success and Error outcome. The four strings start null and are written only
 * when set. Success appears only when true and Error only when nonzero, so a check with only
 * ProductCode set writes just that one attribute.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.Cart
{
    [Serializable, XmlType(AnonymousType = true), DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("Xsd2Code", "4.2.0.31")]
    public class CartProductInstallCheckMSI
    {
        private string _vendorName;
        private string _productName;
        private string _productVersion;
        private string _productCode;
        private bool _success;
        private uint _error;

        public CartProductInstallCheckMSI()
        {
            _success = false;
            _error = 0u;
        }

        [XmlAttribute]
        public string VendorName
        {
            get { return _vendorName; }
            set { _vendorName = value; }
        }

        [XmlAttribute]
        public string ProductName
        {
            get { return _productName; }
            set { _productName = value; }
        }

        [XmlAttribute]
        public string ProductVersion
        {
            get { return _productVersion; }
            set { _productVersion = value; }
        }

        /// <summary>
        /// The product code is plain text; no format is checked on set or on read.
        /// </summary>
        [XmlAttribute]
        public string ProductCode
        {
            get { return _productCode; }
            set { _productCode = value; }
        }

        [XmlAttribute, DefaultValue(false)]
        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }

        /// <summary>
        /// Error is unsigned, so a code above 2147483647 still fits, but a negative number in the
        /// XML makes deserialization fail.
        /// </summary>
        [XmlAttribute, DefaultValue(typeof(uint), "0")]
        public uint Error
        {
            get { return _error; }
            set { _error = value; }
        }
    }
}
