// The open connections the firewall reports: owner, protocol, end points, bytes and speeds.
namespace ZENVIVIO.Consumer.Schemas.FWConnection {
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FWConnections {

        private List<FWConnectionsFWConnection> _fWConnection;

        public FWConnections() {
            this._fWConnection = new List<FWConnectionsFWConnection>();
        }

        [XmlElementAttribute("FWConnection", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<FWConnectionsFWConnection> FWConnection {
            get {
                return this._fWConnection;
            }
            set {
                this._fWConnection = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FWConnectionsFWConnection {

        private EndPoint _localEndPoint;

        private EndPoint _remoteEndPoint;

        private string _owner;

        private uint _protocolEnum;

        private uint _bytesSent;

        private uint _bytesRecv;

        private uint _speedIn;

        private uint _speedOut;

        public FWConnectionsFWConnection() {
            this._localEndPoint = new EndPoint();
            this._remoteEndPoint = new EndPoint();
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EndPoint LocalEndPoint {
            get {
                return this._localEndPoint;
            }
            set {
                this._localEndPoint = value;
            }
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EndPoint RemoteEndPoint {
            get {
                return this._remoteEndPoint;
            }
            set {
                this._remoteEndPoint = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Owner {
            get {
                return this._owner;
            }
            set {
                this._owner = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint ProtocolEnum {
            get {
                return this._protocolEnum;
            }
            set {
                this._protocolEnum = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint BytesSent {
            get {
                return this._bytesSent;
            }
            set {
                this._bytesSent = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint BytesRecv {
            get {
                return this._bytesRecv;
            }
            set {
                this._bytesRecv = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint SpeedIn {
            get {
                return this._speedIn;
            }
            set {
                this._speedIn = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint SpeedOut {
            get {
                return this._speedOut;
            }
            set {
                this._speedOut = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EndPoint {

        private string _address;

        private uint _port;

        [XmlAttributeAttribute()]
        public string Address {
            get {
                return this._address;
            }
            set {
                this._address = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint Port {
            get {
                return this._port;
            }
            set {
                this._port = value;
            }
        }
    }
}
