namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class dateTimeStampUTC
    {

        private string _start;

        private string _end;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string start
        {
            get
            {
                return this._start;
            }
            set
            {
                this._start = value;
            }
        }
  
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string end
        {
            get
            {
                return this._end;
            }
            set
            {
                this._end = value;
            }
        }
    }
}
