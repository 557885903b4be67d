namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DataScanHostsHostHardwareDevice
    {

        private string _name;

        private string _description;

        private string _manufacturer;

        private string _classGuid;

        private string _whiteStatus;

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
        public string ClassGuid
        {
            get
            {
                return this._classGuid;
            }
            set
            {
                this._classGuid = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WhiteStatus
        {
            get
            {
                return this._whiteStatus;
            }
            set
            {
                this._whiteStatus = value;
            }
        }
    }
}
