namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DataScanHostsHostApp
    {
        private string _name;

        private string _type;

        private string _apptype;

        private string _is_real_time;

        private string _is_up_to_date;

        private string _last_update;

        private string _unauthorized;

        private string _version;

        private string _publisher;

        private string _uninstallString;

        private string _approvedForSilentUninstal;

        private string _serialNumber;

        private string _userName;

        private string _productKey;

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
        public string apptype
        {
            get
            {
                return this._apptype;
            }
            set
            {
                this._apptype = value;
            }
        }
      
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string is_real_time
        {
            get
            {
                return this._is_real_time;
            }
            set
            {
                this._is_real_time = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string is_up_to_date
        {
            get
            {
                return this._is_up_to_date;
            }
            set
            {
                this._is_up_to_date = value;
            }
        }
     
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string last_update
        {
            get
            {
                return this._last_update;
            }
            set
            {
                this._last_update = value;
            }
        }
      
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string unauthorized
        {
            get
            {
                return this._unauthorized;
            }
            set
            {
                this._unauthorized = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version
        {
            get
            {
                return this._version;
            }
            set
            {
                this._version = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string publisher
        {
            get
            {
                return this._publisher;
            }
            set
            {
                this._publisher = value;
            }
        }
      
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UninstallString
        {
            get
            {
                return this._uninstallString;
            }
            set
            {
                this._uninstallString = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApprovedForSilentUninstal
        {
            get
            {
                return this._approvedForSilentUninstal;
            }
            set
            {
                this._approvedForSilentUninstal = value;
            }
        }
       
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SerialNumber
        {
            get
            {
                return this._serialNumber;
            }
            set
            {
                this._serialNumber = value;
            }
        }
      
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserName
        {
            get
            {
                return this._userName;
            }
            set
            {
                this._userName = value;
            }
        }
      
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductKey
        {
            get
            {
                return this._productKey;
            }
            set
            {
                this._productKey = value;
            }
        }
    }
}
