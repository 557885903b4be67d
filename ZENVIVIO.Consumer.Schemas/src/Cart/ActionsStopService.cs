/*
 * Reports the outcome of stopping a service by name: ServiceName is written when non-null, Success
 * only when true and Error only when nonzero. For example, a success writes ServiceName and
 * Success="true" with no Error attribute.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.Cart
{
    [Serializable, XmlType(AnonymousType = true), DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("Xsd2Code", "4.2.0.31")]
    public class ActionsStopService
    {
        private string _serviceName;
        private bool _success;
        private uint _error;

        public ActionsStopService()
        {
            _success = false;
            _error = 0u;
        }

        [XmlAttribute]
        public string ServiceName
        {
            get { return _serviceName; }
            set { _serviceName = value; }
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
