/*
 * Reports the result of removing one network component, identified by ID, manufacturer, product
 * and display name, together with Success and Error attributes. The four identifying strings stay
 * null until set; once set they are written whenever non-null, so a value of "" still appears as
 * an empty attribute.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.Cart
{
    [Serializable, XmlType(AnonymousType = true), DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("Xsd2Code", "4.2.0.31")]
    public class ActionsRemoveNetworkComponent
    {
        private string _componentId;
        private string _manufacturer;
        private string _product;
        private string _displayName;
        private bool _success;
        private uint _error;

        /// <summary>
        /// Only the two result fields are initialized, matching DefaultValue(false) and 0. For
        /// example, Success=true with Error=0 writes Success="true" and no Error attribute.
        /// </summary>
        public ActionsRemoveNetworkComponent()
        {
            _success = false;
            _error = 0u;
        }

        [XmlAttribute]
        public string ComponentId
        {
            get { return _componentId; }
            set { _componentId = value; }
        }

        [XmlAttribute]
        public string Manufacturer
        {
            get { return _manufacturer; }
            set { _manufacturer = value; }
        }

        [XmlAttribute]
        public string Product
        {
            get { return _product; }
            set { _product = value; }
        }

        [XmlAttribute]
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        [XmlAttribute, DefaultValue(false)]
        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }

        [XmlAttribute, DefaultValue(typeof(uint), "0")]
        public uint Error
        {
            get { return _error; }
            set { _error = value; }
        }
    }
}
