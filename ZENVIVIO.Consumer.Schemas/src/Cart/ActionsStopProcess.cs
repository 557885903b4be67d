/*
 * Reports the outcome of stopping a process by name: ProcessName is written when non-null, Success
 * only when true and Error only when nonzero. For example, a failure with code 5 writes
 * ProcessName and Error="5" with no Success attribute.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.Cart
{
    [Serializable, XmlType(AnonymousType = true), DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("Xsd2Code", "4.2.0.31")]
    public class ActionsStopProcess
    {
        private string _processName;
        private bool _success;
        private uint _error;

        public ActionsStopProcess()
        {
            _success = false;
            _error = 0u;
        }

        [XmlAttribute]
        public string ProcessName
        {
            get { return _processName; }
            set { _processName = value; }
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
