// Bytes the firewall saw in one day, counted per hour, protocol and direction.
namespace ZENVIVIO.Consumer.Schemas.FWNetworkHourlyStats {
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FWNetworkStats {

        private uint _hour;

        private uint _arpInBytes;

        private uint _arpOutBytes;

        private uint _icmpInBytes;

        private uint _icmpOutBytes;

        private uint _tcpInBytes;

        private uint _tcpOutBytes;

        private uint _udpInBytes;

        private uint _udpOutBytes;

        [XmlAttributeAttribute()]
        public uint Hour {
            get {
                return this._hour;
            }
            set {
                this._hour = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint ArpInBytes {
            get {
                return this._arpInBytes;
            }
            set {
                this._arpInBytes = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint ArpOutBytes {
            get {
                return this._arpOutBytes;
            }
            set {
                this._arpOutBytes = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint IcmpInBytes {
            get {
                return this._icmpInBytes;
            }
            set {
                this._icmpInBytes = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint IcmpOutBytes {
            get {
                return this._icmpOutBytes;
            }
            set {
                this._icmpOutBytes = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint TcpInBytes {
            get {
                return this._tcpInBytes;
            }
            set {
                this._tcpInBytes = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint TcpOutBytes {
            get {
                return this._tcpOutBytes;
            }
            set {
                this._tcpOutBytes = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint UdpInBytes {
            get {
                return this._udpInBytes;
            }
            set {
                this._udpInBytes = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint UdpOutBytes {
            get {
                return this._udpOutBytes;
            }
            set {
                this._udpOutBytes = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FWNetworkHourlyStats {

        private List<FWNetworkStats> _fWNetworkStats;

        private string _date;

        public FWNetworkHourlyStats() {
            this._fWNetworkStats = new List<FWNetworkStats>();
        }

        [XmlElementAttribute("FWNetworkStats", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<FWNetworkStats> FWNetworkStats {
            get {
                return this._fWNetworkStats;
            }
            set {
                this._fWNetworkStats = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Date {
            get {
                return this._date;
            }
            set {
                this._date = value;
            }
        }
    }
}
