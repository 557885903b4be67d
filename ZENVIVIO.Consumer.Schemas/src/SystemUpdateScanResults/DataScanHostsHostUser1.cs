namespace ZENVIVIO.Consumer.Schemas.SystemUpdateScanResults
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DataScanHostsHostUser1
    {

        private string _user_name;

        private string _tty;

        private string _application;

        private string _user_type;

        private string _logon_date;

        private string _elapsed_time;

        private string _idle_time;

        private string _items_count;

        private string _user_flags;

        private string _client_type;

        private string _transport;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string user_name
        {
            get
            {
                return this._user_name;
            }
            set
            {
                this._user_name = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tty
        {
            get
            {
                return this._tty;
            }
            set
            {
                this._tty = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string application
        {
            get
            {
                return this._application;
            }
            set
            {
                this._application = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string user_type
        {
            get
            {
                return this._user_type;
            }
            set
            {
                this._user_type = value;
            }
        }
 
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string logon_date
        {
            get
            {
                return this._logon_date;
            }
            set
            {
                this._logon_date = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string elapsed_time
        {
            get
            {
                return this._elapsed_time;
            }
            set
            {
                this._elapsed_time = value;
            }
        }
      
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idle_time
        {
            get
            {
                return this._idle_time;
            }
            set
            {
                this._idle_time = value;
            }
        }
   
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string items_count
        {
            get
            {
                return this._items_count;
            }
            set
            {
                this._items_count = value;
            }
        }
       
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string user_flags
        {
            get
            {
                return this._user_flags;
            }
            set
            {
                this._user_flags = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string client_type
        {
            get
            {
                return this._client_type;
            }
            set
            {
                this._client_type = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transport
        {
            get
            {
                return this._transport;
            }
            set
            {
                this._transport = value;
            }
        }
    }
}
