using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;

namespace ZENVIVIO.Consumer.Schemas.Policy
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class PolicyDeviceControl
    {
        private List<DeviceControlCategory> _deviceCategory;

        private bool _monitorDeviceAuditing;

        private bool _allowUsersToRequestTemporaryAccess;

        private bool _forceEncryption;

        private bool _reportEncryptedEvents;

        private int _auditingLevel;

        public PolicyDeviceControl()
        {
            this._deviceCategory = new System.Collections.Generic.List<DeviceControlCategory>();
            this._monitorDeviceAuditing = false;
            this._allowUsersToRequestTemporaryAccess = false;
            this._forceEncryption = false;
            this._reportEncryptedEvents = true;
            this._auditingLevel = ((int)(1));
        }

        [System.Xml.Serialization.XmlElementAttribute("DeviceCategory", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<DeviceControlCategory> DeviceCategory
        {
            get
            {
                return this._deviceCategory;
            }
            set
            {
                this._deviceCategory = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool MonitorDeviceAuditing
        {
            get
            {
                return this._monitorDeviceAuditing;
            }
            set
            {
                this._monitorDeviceAuditing = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AllowUsersToRequestTemporaryAccess
        {
            get
            {
                return this._allowUsersToRequestTemporaryAccess;
            }
            set
            {
                this._allowUsersToRequestTemporaryAccess = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ForceEncryption
        {
            get
            {
                return this._forceEncryption;
            }
            set
            {
                this._forceEncryption = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool ReportEncryptedEvents
        {
            get
            {
                return this._reportEncryptedEvents;
            }
            set
            {
                this._reportEncryptedEvents = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(1)]
        public int AuditingLevel
        {
            get
            {
                return this._auditingLevel;
            }
            set
            {
                this._auditingLevel = value;
            }
        }
    }
}
