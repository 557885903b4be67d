/*
 * Reports the outcome of removing one device identified by HardwareId, with Success and a numeric
 * Error code as attributes. HardwareId starts null and has no DefaultValue, so it is written only
 * once set; Success is written only when true and Error only when nonzero.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.Cart
{
    [Serializable, XmlType(AnonymousType = true), DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("Xsd2Code", "4.2.0.31")]
    public class ActionsRemoveDevice
    {
        private string _hardwareId;
        private bool _success;
        private uint _error;

        public ActionsRemoveDevice()
        {
            _success = false;
            _error = 0u;
        }

        [XmlAttribute]
        public string HardwareId
        {
            get { return _hardwareId; }
            set { _hardwareId = value; }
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
