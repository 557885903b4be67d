/*
 * Holds one entry of three text attributes, type, data and description; each starts as "", so
 * empty values are left out of written XML and come back as "" when read.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.APUSTwoO
{
    [Serializable, DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("Xsd2Code", "4.0.0.285")]
    public class KnownApp
    {
        private string _type;
        private string _data;
        private string _description;

        public KnownApp()
        {
            // Starting at "" instead of null means readers need no null check after construction
            // or deserialization, though a caller may still assign null.
            _type = "";
            _data = "";
            _description = "";
        }

        [XmlAttribute, DefaultValue("")]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string Data
        {
            get { return _data; }
            set { _data = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
