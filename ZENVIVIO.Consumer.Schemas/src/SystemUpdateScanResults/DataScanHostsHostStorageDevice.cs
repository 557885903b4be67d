namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DataScanHostsHostStorageDevice
    {
        private string _name;

        private string _description;

        private string _manufacturer;

        private string _interfaceType;

        private string _mediaType;

        private string _partitionsCount;

        private string _mountedPartitions;

        private string _size;

        private string _serialNumber;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name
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
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Manufacturer
        {
            get
            {
                return this._manufacturer;
            }
            set
            {
                this._manufacturer = value;
            }
        }
     
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InterfaceType
        {
            get
            {
                return this._interfaceType;
            }
            set
            {
                this._interfaceType = value;
            }
        }
   
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MediaType
        {
            get
            {
                return this._mediaType;
            }
            set
            {
                this._mediaType = value;
            }
        }
       
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PartitionsCount
        {
            get
            {
                return this._partitionsCount;
            }
            set
            {
                this._partitionsCount = value;
            }
        }
      
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MountedPartitions
        {
            get
            {
                return this._mountedPartitions;
            }
            set
            {
                this._mountedPartitions = value;
            }
        }
       
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Size
        {
            get
            {
                return this._size;
            }
            set
            {
                this._size = value;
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
    }
}
