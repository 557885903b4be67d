namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DataScanHostsHostMotherboard
    {
        private string _boardProductName;

        private string _boardManufacturer;

        private string _boardVersion;

        private string _biosVendor;

        private string _biosVersion;

        private string _biosReleaseDate;

        private string _serialNumber;

        private string _biosName;

        private string _biosSerialNumber;
  
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BoardProductName
        {
            get
            {
                return this._boardProductName;
            }
            set
            {
                this._boardProductName = value;
            }
        }
       
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BoardManufacturer
        {
            get
            {
                return this._boardManufacturer;
            }
            set
            {
                this._boardManufacturer = value;
            }
        }
      
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BoardVersion
        {
            get
            {
                return this._boardVersion;
            }
            set
            {
                this._boardVersion = value;
            }
        }
     
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BiosVendor
        {
            get
            {
                return this._biosVendor;
            }
            set
            {
                this._biosVendor = value;
            }
        }
      
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BiosVersion
        {
            get
            {
                return this._biosVersion;
            }
            set
            {
                this._biosVersion = value;
            }
        }
       
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BiosReleaseDate
        {
            get
            {
                return this._biosReleaseDate;
            }
            set
            {
                this._biosReleaseDate = value;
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
        public string BiosName
        {
            get
            {
                return this._biosName;
            }
            set
            {
                this._biosName = value;
            }
        }
     
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BiosSerialNumber
        {
            get
            {
                return this._biosSerialNumber;
            }
            set
            {
                this._biosSerialNumber = value;
            }
        }
    }
}
