namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DataScanHostsHostAlertsSeverity
    {
        private List<alert> _registry_Alerts;

        private List<alert> _services_Alerts;

        private List<string> _backdoors;

        private List<alert> _firewall_Alerts;

        private List<alert> _software_Alerts;

        private List<alert> _web_Alerts;

        private string _level;

        public DataScanHostsHostAlertsSeverity()
        {
            this._web_Alerts = new List<alert>();
            this._software_Alerts = new List<alert>();
            this._firewall_Alerts = new List<alert>();
            this._backdoors = new List<string>();
            this._services_Alerts = new List<alert>();
            this._registry_Alerts = new List<alert>();
        }
        [System.Xml.Serialization.XmlArrayItemAttribute("alert", IsNullable = false)]
        public System.Collections.Generic.List<alert> Registry_Alerts
        {
            get
            {
                return this._registry_Alerts;
            }
            set
            {
                this._registry_Alerts = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("alert", IsNullable = false)]
        public System.Collections.Generic.List<alert> Services_Alerts
        {
            get
            {
                return this._services_Alerts;
            }
            set
            {
                this._services_Alerts = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("backdoor", IsNullable = false)]
        public List<string> backdoors
        {
            get
            {
                return this._backdoors;
            }
            set
            {
                this._backdoors = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("alert", IsNullable = false)]
        public List<alert> Firewall_Alerts
        {
            get
            {
                return this._firewall_Alerts;
            }
            set
            {
                this._firewall_Alerts = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("alert", IsNullable = false)]
        public List<alert> Software_Alerts
        {
            get
            {
                return this._software_Alerts;
            }
            set
            {
                this._software_Alerts = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("alert", IsNullable = false)]
        public List<alert> Web_Alerts
        {
            get
            {
                return this._web_Alerts;
            }
            set
            {
                this._web_Alerts = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string level
        {
            get
            {
                return this._level;
            }
            set
            {
                this._level = value;
            }
        }
    }
}
