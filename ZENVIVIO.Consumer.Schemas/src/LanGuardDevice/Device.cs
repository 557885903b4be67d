namespace ZENVIVIO.Consumer.Schemas.LanGuardDevice {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Device {
        
        private string _cardName;
        
        private string _mACAddress;
        
        private string _iPAddresses;
        
        private string _hostName;
        
        private string _domain;
        
        private string _dHCPEnabled;
        
        private string _dHCPServer;
        
        private string _dNSServers;
        
        private string _gateways;
        
        private string _wEP;
        
        private string _sSID;
        
        private string _status;
        
        private string _name;
        
        private string _iP6;
        
        private string _bCast;
        
        private string _nMask;
        
        private string _vendor;
        
        private string _descr;
        
        private string _serialNumber;

        public string CardName {
            get {
                return _cardName;
            }
            set {
                _cardName = value;
            }
        }
        
        public string MACAddress {
            get {
                return _mACAddress;
            }
            set {
                _mACAddress = value;
            }
        }
        
        public string IPAddresses {
            get {
                return _iPAddresses;
            }
            set {
                _iPAddresses = value;
            }
        }
        
        public string HostName {
            get {
                return _hostName;
            }
            set {
                _hostName = value;
            }
        }
        
        public string Domain {
            get {
                return _domain;
            }
            set {
                _domain = value;
            }
        }
        
        public string DHCPEnabled {
            get {
                return _dHCPEnabled;
            }
            set {
                _dHCPEnabled = value;
            }
        }
        
        public string DHCPServer {
            get {
                return _dHCPServer;
            }
            set {
                _dHCPServer = value;
            }
        }
        
        public string DNSServers {
            get {
                return _dNSServers;
            }
            set {
                _dNSServers = value;
            }
        }
        
        public string Gateways {
            get {
                return _gateways;
            }
            set {
                _gateways = value;
            }
        }
        
        public string WEP {
            get {
                return _wEP;
            }
            set {
                _wEP = value;
            }
        }
        
        public string SSID {
            get {
                return _sSID;
            }
            set {
                _sSID = value;
            }
        }
        
        public string Status {
            get {
                return _status;
            }
            set {
                _status = value;
            }
        }
        
        public string Name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }
        
        public string IP6 {
            get {
                return _iP6;
            }
            set {
                _iP6 = value;
            }
        }
        
        public string BCast {
            get {
                return _bCast;
            }
            set {
                _bCast = value;
            }
        }
        
        public string NMask {
            get {
                return _nMask;
            }
            set {
                _nMask = value;
            }
        }
        
        public string Vendor {
            get {
                return _vendor;
            }
            set {
                _vendor = value;
            }
        }
        
        public string descr {
            get {
                return _descr;
            }
            set {
                _descr = value;
            }
        }
        
        public string SerialNumber {
            get {
                return _serialNumber;
            }
            set {
                _serialNumber = value;
            }
        }
    }
}
