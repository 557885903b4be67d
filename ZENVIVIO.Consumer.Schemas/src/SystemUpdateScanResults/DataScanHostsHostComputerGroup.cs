namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DataScanHostsHostComputerGroup
    {

        private string _name;

        private DataScanHostsHostComputerGroupGroupDetails _groupDetails;

        public DataScanHostsHostComputerGroup()
        {
            this._groupDetails = new DataScanHostsHostComputerGroupGroupDetails();
        }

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
        
        public DataScanHostsHostComputerGroupGroupDetails GroupDetails
        {
            get
            {
                return this._groupDetails;
            }
            set
            {
                this._groupDetails = value;
            }
        }
    }
}
