using System.Xml.Serialization;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Xml.Schema;

namespace ZENVIVIO.Consumer.Schemas.QuarantineFile
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public partial class GARDAZOQuarantineRecordXML
    {
        private string _authorURL;

        private string _desc;

        private string _threatAdviceDetails;

        private string _customData;

        private List<trace> _traces;

        private string _scanGUID;

        private string _quarantineFolder;

        private string _name;

        private string _type;

        private string _quarantineId;

        private string _author;

        private string _category;

        private uint _categoryID;

        private string _dateTimeStampUTC;

        private uint _threatId;

        private uint _level;

        private uint _adviseType;

        private uint _optionalScan;

        private uint _source;
        private bool _canQuarantine;

        private bool _bufferOnly;

        private uint _threatDefinitionVersion;

        private bool _isHookThreat;

        public GARDAZOQuarantineRecordXML()
        {
            this._traces = new List<trace>();
            this._categoryID = Convert.ToUInt32(0);
            this._threatId = Convert.ToUInt32(0);
            this._level = Convert.ToUInt32(0);
            this._adviseType = Convert.ToUInt32(0);
            this._optionalScan = Convert.ToUInt32(0);
            this._source = Convert.ToUInt32(0);
            this._canQuarantine = Convert.ToBoolean(true);
            this._bufferOnly = Convert.ToBoolean(true);
            this._threatDefinitionVersion = Convert.ToUInt32(0);
            this._isHookThreat = Convert.ToBoolean(false);
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string authorURL
        {
            get
            {
                return this._authorURL;
            }
            set
            {
                this._authorURL = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string desc
        {
            get
            {
                return this._desc;
            }
            set
            {
                this._desc = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string threatAdviceDetails
        {
            get
            {
                return this._threatAdviceDetails;
            }
            set
            {
                this._threatAdviceDetails = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customData
        {
            get
            {
                return this._customData;
            }
            set
            {
                this._customData = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public List<trace> traces
        {
            get
            {
                return this._traces;
            }
            set
            {
                this._traces = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string scanGUID
        {
            get
            {
                return this._scanGUID;
            }
            set
            {
                this._scanGUID = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string quarantineFolder
        {
            get
            {
                return this._quarantineFolder;
            }
            set
            {
                this._quarantineFolder = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string quarantineId
        {
            get
            {
                return this._quarantineId;
            }
            set
            {
                this._quarantineId = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string author
        {
            get
            {
                return this._author;
            }
            set
            {
                this._author = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string category
        {
            get
            {
                return this._category;
            }
            set
            {
                this._category = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint CategoryID
        {
            get
            {
                return this._categoryID;
            }
            set
            {
                this._categoryID = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dateTimeStampUTC
        {
            get
            {
                return this._dateTimeStampUTC;
            }
            set
            {
                this._dateTimeStampUTC = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint threatId
        {
            get
            {
                return this._threatId;
            }
            set
            {
                this._threatId = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint level
        {
            get
            {
                return this._level;
            }
            set
            {
                this._level = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint adviseType
        {
            get
            {
                return this._adviseType;
            }
            set
            {
                this._adviseType = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint optionalScan
        {
            get
            {
                return this._optionalScan;
            }
            set
            {
                this._optionalScan = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint Source
        {
            get
            {
                return this._source;
            }
            set
            {
                this._source = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool canQuarantine
        {
            get
            {
                return this._canQuarantine;
            }
            set
            {
                this._canQuarantine = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool BufferOnly
        {
            get
            {
                return this._bufferOnly;
            }
            set
            {
                this._bufferOnly = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint threatDefinitionVersion
        {
            get
            {
                return this._threatDefinitionVersion;
            }
            set
            {
                this._threatDefinitionVersion = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isHookThreat
        {
            get
            {
                return this._isHookThreat;
            }
            set
            {
                this._isHookThreat = value;
            }
        }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    public class trace
    {
        private List<attr> _attr;

        private uint _type;

        private string _dispValue;

        public trace()
        {
            this._attr = new List<attr>();
            this._type = Convert.ToUInt32(0);
        }

        [System.Xml.Serialization.XmlElementAttribute("attr", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<attr> attr
        {
            get
            {
                return this._attr;
            }
            set
            {
                this._attr = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(typeof(uint), "0")]
        public uint type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dispValue
        {
            get
            {
                return this._dispValue;
            }
            set
            {
                this._dispValue = value;
            }
        }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    public class attr
    {
        private string _n;

        private string _v;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string n
        {
            get
            {
                return this._n;
            }
            set
            {
                this._n = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string v
        {
            get
            {
                return this._v;
            }
            set
            {
                this._v = value;
            }
        }
    }
}
