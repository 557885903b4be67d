/*
 * Describes setting one registry string value: hive, key, value name and data as text attributes,
 * plus an Expand flag and the Success and Error outcome. The four strings start null and are
 * written only when set. The other three fields start at their DefaultValue and appear only when
 * changed.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.Cart
{
    [Serializable, XmlType(AnonymousType = true), DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("Xsd2Code", "4.2.0.31")]
    public class ActionsSetRegStringValue
    {
        private string _hive;
        private string _key;
        private string _value;
        private string _data;
        private bool _expand;
        private bool _success;
        private uint _error;

        public ActionsSetRegStringValue()
        {
            // Expand starts false, so only true appears in output, and a document without it reads
            // back as false.
            _expand = false;
            _success = false;
            _error = 0u;
        }

        [XmlAttribute]
        public string Hive
        {
            get { return _hive; }
            set { _hive = value; }
        }

        [XmlAttribute]
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        [XmlAttribute]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// A null Data leaves the attribute out, while "" writes Data="" explicitly, so the two
        /// cases stay distinct in XML.
        /// </summary>
        [XmlAttribute]
        public string Data
        {
            get { return _data; }
            set { _data = value; }
        }

        [XmlAttribute, DefaultValue(false)]
        public bool Expand
        {
            get { return _expand; }
            set { _expand = value; }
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
