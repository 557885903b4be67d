/*
 * Models one event record as an XML document: the event's scalar settings are attributes on the
 * root element, and its five detail objects plus SSD are child elements. The constructor gives
 * every attribute-backed field the same value its DefaultValue attribute names. XmlSerializer
 * therefore leaves those attributes out when writing, and reading a document that lacks them
 * restores the same values. The five child objects are created up front, so each is written as an
 * element, possibly empty, until a caller sets it to null.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.APEvent
{
    /// <summary>
    /// The root element takes the class name and sits in no namespace; IsNullable=false means the
    /// root is never written as an xsi:nil element.
    /// </summary>
    [Serializable, XmlRoot(Namespace="", IsNullable=false), XmlType(AnonymousType=true), DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("Xsd2Code", "4.0.0.285")]
    public class APEvent
    {
        /// <summary>
        /// These child objects hold the event details; a null in any of them drops the matching
        /// element from the output rather than writing an empty one.
        /// </summary>
        private APEventParentProcess _parentProcess;
        private APEventLaunchMonitor _launchMonitor;
        private APEventRegistryMonitor _registryMonitor;
        private APEventFileMonitor _fileMonitor;
        private APEventFinalDispositionInfo _finalDispositionInfo;
        private string _sSD;
        private string _schemaVersion;
        private bool _defaultConfig;
        private uint _eventTypeEnum;
        private uint _timeoutInSeconds;
        private uint _monitorID;
        private string _msgID;
        private uint _monitorTypeEnum;
        private bool _recommendScan;
        private string _sDKVersion;
        private string _threatDefVersion;
        private string _aPEventID;
        private bool _isAllowOk;
        private bool _isAllowAlwaysOk;
        private bool _isBlockOk;
        private bool _isBlockAlwaysOk;
        private bool _isQuarantineOk;
        private uint _eventActorEnum;
        private string _eventDateTime;
        private string _transactionID;
        private string _remoteClientAddress;

        /// <summary>
        /// The literals here must stay equal to the DefaultValue attributes below. For example, if
        /// _schemaVersion started as "4.1.0" while the attribute still said "4.0.0", an object
        /// holding "4.0.0" would be written without the attribute and read back as "4.1.0".
        /// </summary>
        public APEvent()
        {
            // The detail objects are created first, so no element property starts null; a read
            // assigns new instances to them when the matching elements are present.
            _finalDispositionInfo = new APEventFinalDispositionInfo();
            _fileMonitor = new APEventFileMonitor();
            _registryMonitor = new APEventRegistryMonitor();
            _launchMonitor = new APEventLaunchMonitor();
            _parentProcess = new APEventParentProcess();
            _schemaVersion = "4.0.0";
            _defaultConfig = true;
            _eventTypeEnum = 0u;
            _timeoutInSeconds = 0u;
            _monitorID = 0u;
            _msgID = "";
            _monitorTypeEnum = 0u;
            _recommendScan = false;
            _sDKVersion = "";
            _threatDefVersion = "";
            _aPEventID = "";
            // All five permission flags start true, so a document that leaves them out allows
            // every action, and only a false value ever appears in written XML.
            _isAllowOk = true;
            _isAllowAlwaysOk = true;
            _isBlockOk = true;
            _isBlockAlwaysOk = true;
            _isQuarantineOk = true;
            _eventActorEnum = 0u;
            _eventDateTime = "";
            _transactionID = "";
            _remoteClientAddress = "";
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public APEventParentProcess ParentProcess
        {
            get { return _parentProcess; }
            set { _parentProcess = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public APEventLaunchMonitor LaunchMonitor
        {
            get { return _launchMonitor; }
            set { _launchMonitor = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public APEventRegistryMonitor RegistryMonitor
        {
            get { return _registryMonitor; }
            set { _registryMonitor = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public APEventFileMonitor FileMonitor
        {
            get { return _fileMonitor; }
            set { _fileMonitor = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public APEventFinalDispositionInfo FinalDispositionInfo
        {
            get { return _finalDispositionInfo; }
            set { _finalDispositionInfo = value; }
        }

        /// <summary>
        /// SSD has no initial value and no DefaultValue, so it stays null and its element is left
        /// out until it is set, unlike the five object elements, which are written even when empty.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string SSD
        {
            get { return _sSD; }
            set { _sSD = value; }
        }

        /// <summary>
        /// Written only when it differs from "4.0.0"; an absent attribute reads back as "4.0.0"
        /// through the constructor.
        /// </summary>
        [XmlAttribute, DefaultValue("4.0.0")]
        public string SchemaVersion
        {
            get { return _schemaVersion; }
            set { _schemaVersion = value; }
        }

        [XmlAttribute, DefaultValue(true)]
        public bool DefaultConfig
        {
            get { return _defaultConfig; }
            set { _defaultConfig = value; }
        }

        /// <summary>
        /// uint attributes hold only 0 to 4294967295; a document with a negative or larger number
        /// makes deserialization throw InvalidOperationException rather than clamping the value.
        /// </summary>
        [XmlAttribute, DefaultValue(typeof(uint), "0")]
        public uint EventTypeEnum
        {
            get { return _eventTypeEnum; }
            set { _eventTypeEnum = value; }
        }

        [XmlAttribute, DefaultValue(typeof(uint), "0")]
        public uint TimeoutInSeconds
        {
            get { return _timeoutInSeconds; }
            set { _timeoutInSeconds = value; }
        }

        [XmlAttribute, DefaultValue(typeof(uint), "0")]
        public uint MonitorID
        {
            get { return _monitorID; }
            set { _monitorID = value; }
        }

        /// <summary>
        /// Both "" and null leave this attribute out of written XML, but reading it back always
        /// gives "", so a null set here does not survive a round trip.
        /// </summary>
        [XmlAttribute, DefaultValue("")]
        public string MsgID
        {
            get { return _msgID; }
            set { _msgID = value; }
        }

        [XmlAttribute, DefaultValue(typeof(uint), "0")]
        public uint MonitorTypeEnum
        {
            get { return _monitorTypeEnum; }
            set { _monitorTypeEnum = value; }
        }

        [XmlAttribute, DefaultValue(false)]
        public bool RecommendScan
        {
            get { return _recommendScan; }
            set { _recommendScan = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string SDKVersion
        {
            get { return _sDKVersion; }
            set { _sDKVersion = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string ThreatDefVersion
        {
            get { return _threatDefVersion; }
            set { _threatDefVersion = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string APEventID
        {
            get { return _aPEventID; }
            set { _aPEventID = value; }
        }

        [XmlAttribute, DefaultValue(true)]
        public bool IsAllowOk
        {
            get { return _isAllowOk; }
            set { _isAllowOk = value; }
        }

        [XmlAttribute, DefaultValue(true)]
        public bool IsAllowAlwaysOk
        {
            get { return _isAllowAlwaysOk; }
            set { _isAllowAlwaysOk = value; }
        }

        [XmlAttribute, DefaultValue(true)]
        public bool IsBlockOk
        {
            get { return _isBlockOk; }
            set { _isBlockOk = value; }
        }

        [XmlAttribute, DefaultValue(true)]
        public bool IsBlockAlwaysOk
        {
            get { return _isBlockAlwaysOk; }
            set { _isBlockAlwaysOk = value; }
        }

        [XmlAttribute, DefaultValue(true)]
        public bool IsQuarantineOk
        {
            get { return _isQuarantineOk; }
            set { _isQuarantineOk = value; }
        }

        [XmlAttribute, DefaultValue(typeof(uint), "0")]
        public uint EventActorEnum
        {
            get { return _eventActorEnum; }
            set { _eventActorEnum = value; }
        }

        /// <summary>
        /// The date and time are kept as a string, so nothing is parsed or checked on read or
        /// write; any text round-trips unchanged.
        /// </summary>
        [XmlAttribute, DefaultValue("")]
        public string EventDateTime
        {
            get { return _eventDateTime; }
            set { _eventDateTime = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string TransactionID
        {
            get { return _transactionID; }
            set { _transactionID = value; }
        }

        [XmlAttribute, DefaultValue("")]
        public string RemoteClientAddress
        {
            get { return _remoteClientAddress; }
            set { _remoteClientAddress = value; }
        }
    }
}
