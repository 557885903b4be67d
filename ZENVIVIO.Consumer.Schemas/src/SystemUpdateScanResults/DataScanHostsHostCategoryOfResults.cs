namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DataScanHostsHostCategoryOfResults
    {
        private string _resultsCategoryName;

        private string _wasCollected;

        private string _resultsDidNotChangeSinceScanID;

        private string _messageName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResultsCategoryName
        {
            get
            {
                return this._resultsCategoryName;
            }
            set
            {
                this._resultsCategoryName = value;
            }
        }
       
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WasCollected
        {
            get
            {
                return this._wasCollected;
            }
            set
            {
                this._wasCollected = value;
            }
        }
     
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResultsDidNotChangeSinceScanID
        {
            get
            {
                return this._resultsDidNotChangeSinceScanID;
            }
            set
            {
                this._resultsDidNotChangeSinceScanID = value;
            }
        }
     
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MessageName
        {
            get
            {
                return this._messageName;
            }
            set
            {
                this._messageName = value;
            }
        }
    }
}
