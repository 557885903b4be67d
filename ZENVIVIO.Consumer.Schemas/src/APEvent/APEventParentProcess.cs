/*
 * Describes the parent process of an event as a single element whose values are all attributes:
 * path, PID, size, hash strings, threat and category identifiers, and version-resource strings.
 * Every field starts at the value its DefaultValue names, so a fresh instance serializes as an
 * empty element. Each attribute appears only once it holds a non-default value. Strings start as
 * "" rather than null, so reading a document that lacks an attribute yields "".
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.APEvent
{
    /// <summary>
    /// Matches an inline schema type; inside an event it is written as the element named by the
    /// ParentProcess property.
    /// </summary>
    [Serializable, XmlType(AnonymousType=true), DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("Xsd2Code", "4.0.0.285")]
    public class APEventParentProcess
    {
        private string _filePath;
        private uint _pID;
        /// <summary>
        /// FileSize is 64-bit unsigned, so sizes above 4 GB fit; because 0 is the default and is
        /// omitted, a zero-length file and an unset size look the same in XML.
        /// </summary>
        private ulong _fileSize;
        /// <summary>
        /// Hash values are held as text; no length or hex format is checked on set or on read.
        /// </summary>
        private string _mD5;
        private string _cRC8;
        private string _cobraPackHash;
        private uint _knownAsEnum;
        private uint _threatID;
        private string _threatName;
        /// <summary>
        /// ThreatLevel is the only signed number in this class, so a negative level is accepted on
        /// read, while the uint fields reject one.
        /// </summary>
        private int _threatLevel;
        private uint _categoryID;
        private string _categoryName;
        private bool _addedToUserKnown;
        private string _company;
        private string _fileVersion;
        private string _productName;
        private string _productVersion;
        private string _description;
        private string _copyright;

        public APEventParentProcess()
        {
            _filePath = "";
            _pID = 0u;
            _fileSize = 0ul;
            _mD5 = "";
            _cRC8 = "";
            _cobraPackHash = "";
            _knownAsEnum = 0u;
            _threatID = 0u;
            _threatName = "";
            _threatLevel = 0;
            _categoryID = 0u;
            _categoryName = "";
            _addedToUserKnown = false;
            _company = "";
            _fileVersion = "";
            _productName = "";
            _productVersion = "";
            _description = "";
            _copyright = "";
        }

        [XmlAttribute, DefaultValue("")]
        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }

        [XmlAttribute, DefaultValue(typeof(uint), "0")]
        public uint PID
        {
            get { return _pID; }
            set { _pID = value; }
        }

        [XmlAttribute, DefaultValue(typeof(ulong), "0")]
        public ulong FileSize
        {
            get { return _fileSize; }
            set { _fileSize = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string MD5
        {
            get { return _mD5; }
            set { _mD5 = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string CRC8
        {
            get { return _cRC8; }
            set { _cRC8 = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string CobraPackHash
        {
            get { return _cobraPackHash; }
            set { _cobraPackHash = value; }
        }

        [XmlAttribute, DefaultValue(typeof(uint), "0")]
        public uint KnownAsEnum
        {
            get { return _knownAsEnum; }
            set { _knownAsEnum = value; }
        }

        [XmlAttribute, DefaultValue(typeof(uint), "0")]
        public uint ThreatID
        {
            get { return _threatID; }
            set { _threatID = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string ThreatName
        {
            get { return _threatName; }
            set { _threatName = value; }
        }

        /// <summary>
        /// DefaultValue(0) gives an int 0 that matches this int property, so a level of 0 is not
        /// written.
        /// </summary>
        [XmlAttribute, DefaultValue(0)]
        public int ThreatLevel
        {
            get { return _threatLevel; }
            set { _threatLevel = value; }
        }

        [XmlAttribute, DefaultValue(typeof(uint), "0")]
        public uint CategoryID
        {
            get { return _categoryID; }
            set { _categoryID = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string CategoryName
        {
            get { return _categoryName; }
            set { _categoryName = value; }
        }

        /// <summary>
        /// Only true is written; an absent attribute reads back as false.
        /// </summary>
        [XmlAttribute, DefaultValue(false)]
        public bool AddedToUserKnown
        {
            get { return _addedToUserKnown; }
            set { _addedToUserKnown = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string Company
        {
            get { return _company; }
            set { _company = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string FileVersion
        {
            get { return _fileVersion; }
            set { _fileVersion = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string ProductName
        {
            get { return _productName; }
            set { _productName = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string ProductVersion
        {
            get { return _productVersion; }
            set { _productVersion = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string Copyright
        {
            get { return _copyright; }
            set { _copyright = value; }
        }
    }
}
