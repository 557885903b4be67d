namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SystemUpdateScanResultsUpdates
    {

        private dateTimeStampUTC _dateTimeStampUTC;

        private List<SystemUpdateScanResultsUpdatesUpdate> _update;

        private uint? _resultCode;

        private bool? _scheduledScan;

        public SystemUpdateScanResultsUpdates()
        {
            this._update = new List<SystemUpdateScanResultsUpdatesUpdate>();
            this._dateTimeStampUTC = new dateTimeStampUTC();
        }

        public dateTimeStampUTC dateTimeStampUTC
        {
            get
            {
                return this._dateTimeStampUTC;
            }
            set
            {
                this._dateTimeStampUTC = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Update")]
        public List<SystemUpdateScanResultsUpdatesUpdate> Update
        {
            get
            {
                return this._update;
            }
            set
            {
                this._update = value;
            }
        }
     
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ResultCode
        {
            get
            {
                return this._resultCode.HasValue ? this._resultCode.Value : 0u;
            }
            set
            {
                this._resultCode = value;
            }
        }
       
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResultCodeSpecified
        {
            get
            {
                return this._resultCode.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._resultCode = null;
                }
            }
        }
         
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ScheduledScan
        {
            get
            {
                return (this._scheduledScan.HasValue && this._scheduledScan.Value);
            }
            set
            {
                this._scheduledScan = value;
            }
        }
       
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledScanSpecified
        {
            get
            {
                return this._scheduledScan.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._scheduledScan = null;
                }
            }
        }
    }
}
