namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DataScanHostsHostMemory
    {

        private string _physicalMemory;

        private string _freePhysicalMemory;

        private string _virtualMemory;

        private string _freeVirtualMemory;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PhysicalMemory
        {
            get
            {
                return this._physicalMemory;
            }
            set
            {
                this._physicalMemory = value;
            }
        }
      
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FreePhysicalMemory
        {
            get
            {
                return this._freePhysicalMemory;
            }
            set
            {
                this._freePhysicalMemory = value;
            }
        }
      
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VirtualMemory
        {
            get
            {
                return this._virtualMemory;
            }
            set
            {
                this._virtualMemory = value;
            }
        }
      
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FreeVirtualMemory
        {
            get
            {
                return this._freeVirtualMemory;
            }
            set
            {
                this._freeVirtualMemory = value;
            }
        }
    }
}
