// A firewall event as the service reports and records it; one part per kind of event.
namespace ZENVIVIO.Consumer.Schemas.FWEvent {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FWEvent {

        private FWEventNetworkEvent _networkEvent;

        private FWEventIDSEvent _iDSEvent;

        private FWEventAdapterEvent _adapterEvent;

        private FWEventPacketToUnopenedPortEvent _packetToUnopenedPortEvent;

        private string _messageID;

        private string _eventDateTime;

        private uint _eventResultEnum;

        private uint _clientRuleData;

        private uint _promptSubjectEnum;

        private uint _promptAnswerEnum;

        private bool _ruleCreated;

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FWEventNetworkEvent NetworkEvent {
            get {
                return this._networkEvent;
            }
            set {
                this._networkEvent = value;
            }
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FWEventIDSEvent IDSEvent {
            get {
                return this._iDSEvent;
            }
            set {
                this._iDSEvent = value;
            }
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FWEventAdapterEvent AdapterEvent {
            get {
                return this._adapterEvent;
            }
            set {
                this._adapterEvent = value;
            }
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FWEventPacketToUnopenedPortEvent PacketToUnopenedPortEvent {
            get {
                return this._packetToUnopenedPortEvent;
            }
            set {
                this._packetToUnopenedPortEvent = value;
            }
        }

        [XmlAttributeAttribute()]
        public string MessageID {
            get {
                return this._messageID;
            }
            set {
                this._messageID = value;
            }
        }

        [XmlAttributeAttribute()]
        public string EventDateTime {
            get {
                return this._eventDateTime;
            }
            set {
                this._eventDateTime = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint EventResultEnum {
            get {
                return this._eventResultEnum;
            }
            set {
                this._eventResultEnum = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint ClientRuleData {
            get {
                return this._clientRuleData;
            }
            set {
                this._clientRuleData = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint PromptSubjectEnum {
            get {
                return this._promptSubjectEnum;
            }
            set {
                this._promptSubjectEnum = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint PromptAnswerEnum {
            get {
                return this._promptAnswerEnum;
            }
            set {
                this._promptAnswerEnum = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool RuleCreated {
            get {
                return this._ruleCreated;
            }
            set {
                this._ruleCreated = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FWEventNetworkEvent {

        private string _application;

        private uint _directionEnum;

        private uint _protocol;

        private string _localAddress;

        private uint _tcp_Udp_LocalPort;

        private string _remoteAddress;

        private uint _tcp_Udp_RemotePort;

        private uint _icmp_Type;

        private uint _icmp_Code;

        [XmlAttributeAttribute()]
        public string Application {
            get {
                return this._application;
            }
            set {
                this._application = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint DirectionEnum {
            get {
                return this._directionEnum;
            }
            set {
                this._directionEnum = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint Protocol {
            get {
                return this._protocol;
            }
            set {
                this._protocol = value;
            }
        }

        [XmlAttributeAttribute()]
        public string LocalAddress {
            get {
                return this._localAddress;
            }
            set {
                this._localAddress = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint Tcp_Udp_LocalPort {
            get {
                return this._tcp_Udp_LocalPort;
            }
            set {
                this._tcp_Udp_LocalPort = value;
            }
        }

        [XmlAttributeAttribute()]
        public string RemoteAddress {
            get {
                return this._remoteAddress;
            }
            set {
                this._remoteAddress = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint Tcp_Udp_RemotePort {
            get {
                return this._tcp_Udp_RemotePort;
            }
            set {
                this._tcp_Udp_RemotePort = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint Icmp_Type {
            get {
                return this._icmp_Type;
            }
            set {
                this._icmp_Type = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint Icmp_Code {
            get {
                return this._icmp_Code;
            }
            set {
                this._icmp_Code = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FWEventIDSEvent {

        private string _category;

        private uint _directionEnum;

        private string _remoteAddress;

        private string _msg;

        private string _url;

        [XmlAttributeAttribute()]
        public string Category {
            get {
                return this._category;
            }
            set {
                this._category = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint DirectionEnum {
            get {
                return this._directionEnum;
            }
            set {
                this._directionEnum = value;
            }
        }

        [XmlAttributeAttribute()]
        public string RemoteAddress {
            get {
                return this._remoteAddress;
            }
            set {
                this._remoteAddress = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Msg {
            get {
                return this._msg;
            }
            set {
                this._msg = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Url {
            get {
                return this._url;
            }
            set {
                this._url = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FWEventAdapterEvent {

        private string _iD;

        private string _adapterName;

        private uint _mediumEnum;

        private uint _statusEnum;

        private string _iPAddress;

        private string _networkMask;

        private string _mACAddress;

        private string _networkId;

        [XmlAttributeAttribute()]
        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }

        [XmlAttributeAttribute()]
        public string AdapterName {
            get {
                return this._adapterName;
            }
            set {
                this._adapterName = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint MediumEnum {
            get {
                return this._mediumEnum;
            }
            set {
                this._mediumEnum = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint StatusEnum {
            get {
                return this._statusEnum;
            }
            set {
                this._statusEnum = value;
            }
        }

        [XmlAttributeAttribute()]
        public string IPAddress {
            get {
                return this._iPAddress;
            }
            set {
                this._iPAddress = value;
            }
        }

        [XmlAttributeAttribute()]
        public string NetworkMask {
            get {
                return this._networkMask;
            }
            set {
                this._networkMask = value;
            }
        }

        [XmlAttributeAttribute()]
        public string MACAddress {
            get {
                return this._mACAddress;
            }
            set {
                this._mACAddress = value;
            }
        }

        [XmlAttributeAttribute()]
        public string NetworkId {
            get {
                return this._networkId;
            }
            set {
                this._networkId = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FWEventPacketToUnopenedPortEvent {

        private uint _protocol;

        private string _localAddress;

        private uint _tcp_Udp_LocalPort;

        private string _remoteAddress;

        private uint _tcp_Udp_RemotePort;

        private uint _icmp_Type;

        private uint _icmp_Code;

        [XmlAttributeAttribute()]
        public uint Protocol {
            get {
                return this._protocol;
            }
            set {
                this._protocol = value;
            }
        }

        [XmlAttributeAttribute()]
        public string LocalAddress {
            get {
                return this._localAddress;
            }
            set {
                this._localAddress = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint Tcp_Udp_LocalPort {
            get {
                return this._tcp_Udp_LocalPort;
            }
            set {
                this._tcp_Udp_LocalPort = value;
            }
        }

        [XmlAttributeAttribute()]
        public string RemoteAddress {
            get {
                return this._remoteAddress;
            }
            set {
                this._remoteAddress = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint Tcp_Udp_RemotePort {
            get {
                return this._tcp_Udp_RemotePort;
            }
            set {
                this._tcp_Udp_RemotePort = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint Icmp_Type {
            get {
                return this._icmp_Type;
            }
            set {
                this._icmp_Type = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint Icmp_Code {
            get {
                return this._icmp_Code;
            }
            set {
                this._icmp_Code = value;
            }
        }
    }
}
