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
    public class PolicyPatchManagement
    {

        private List<PolicyPatchManagementProducts> _products;

        private List<PolicyPatchManagementPatches> _patches;

        private PolicyPatchManagementPatchScanSchedule _patchScanSchedule;

        private PolicyPatchManagementPatchInstallationSchedule _patchInstallationSchedule;

        private List<PolicyPatchManagementEmailPMNotification> _emailPMNotifications;

        private uint _manageBy;

        private string _proxyUserName;

        private string _proxyPassword;

        private bool _enableWindowsUpdate;

        public PolicyPatchManagement()
        {
            this._emailPMNotifications = new System.Collections.Generic.List<PolicyPatchManagementEmailPMNotification>();
            this._patchInstallationSchedule = new PolicyPatchManagementPatchInstallationSchedule();
            this._patchScanSchedule = new PolicyPatchManagementPatchScanSchedule();
            this._patches = new List<PolicyPatchManagementPatches>();
            this._products = new List<PolicyPatchManagementProducts>();
        }

        [System.Xml.Serialization.XmlElementAttribute("Products", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<PolicyPatchManagementProducts> Products
        {
            get
            {
                return this._products;
            }
            set
            {
                this._products = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Patches", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<PolicyPatchManagementPatches> Patches
        {
            get
            {
                return this._patches;
            }
            set
            {
                this._patches = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolicyPatchManagementPatchScanSchedule PatchScanSchedule
        {
            get
            {
                return this._patchScanSchedule;
            }
            set
            {
                this._patchScanSchedule = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolicyPatchManagementPatchInstallationSchedule PatchInstallationSchedule
        {
            get
            {
                return this._patchInstallationSchedule;
            }
            set
            {
                this._patchInstallationSchedule = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EmailPMNotification", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public System.Collections.Generic.List<PolicyPatchManagementEmailPMNotification> EmailPMNotifications
        {
            get
            {
                return this._emailPMNotifications;
            }
            set
            {
                this._emailPMNotifications = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ManageBy
        {
            get
            {
                return this._manageBy;
            }
            set
            {
                this._manageBy = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProxyUserName
        {
            get
            {
                return this._proxyUserName;
            }
            set
            {
                this._proxyUserName = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProxyPassword
        {
            get
            {
                return this._proxyPassword;
            }
            set
            {
                this._proxyPassword = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableWindowsUpdate
        {
            get
            {
                return this._enableWindowsUpdate;
            }
            set
            {
                this._enableWindowsUpdate = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class PolicyPatchManagementProducts
    {
        private bool _isApproved;
        private uint _manufacturerID;
        private uint _productID;
        private string _name;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsApproved
        {
            get
            {
                return this._isApproved;
            }
            set
            {
                this._isApproved = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ManufacturerID
        {
            get
            {
                return this._manufacturerID;
            }
            set
            {
                this._manufacturerID = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ProductID
        {
            get
            {
                return this._productID;
            }
            set
            {
                this._productID = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute()]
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
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class PolicyPatchManagementPatches
    {

        private uint _patchID;

        private string _patchDigest;

        private bool _isApproved;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint PatchID
        {
            get
            {
                return this._patchID;
            }
            set
            {
                this._patchID = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PatchDigest
        {
            get
            {
                return this._patchDigest;
            }
            set
            {
                this._patchDigest = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsApproved
        {
            get
            {
                return this._isApproved;
            }
            set
            {
                this._isApproved = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class PolicyPatchManagementPatchScanSchedule
    {

        private bool _enableMon;

        private bool _enableTues;

        private bool _enableWed;

        private bool _enableThu;

        private bool _enableFri;

        private bool _enableSat;

        private bool _enableSun;

        private string _startTime;

        private bool _enabled;

        private uint _scheduleBy;

        private uint _monthlyScheduleBy;

        private uint _dayOfMonth;

        private uint _dayOfWeekOrder;

        private uint _dayOfWeek;

        private string _firstScheduledRunTime;

        private string _nextScheduledRunTime;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableMon
        {
            get
            {
                return this._enableMon;
            }
            set
            {
                this._enableMon = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableTues
        {
            get
            {
                return this._enableTues;
            }
            set
            {
                this._enableTues = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableWed
        {
            get
            {
                return this._enableWed;
            }
            set
            {
                this._enableWed = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableThu
        {
            get
            {
                return this._enableThu;
            }
            set
            {
                this._enableThu = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableFri
        {
            get
            {
                return this._enableFri;
            }
            set
            {
                this._enableFri = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableSat
        {
            get
            {
                return this._enableSat;
            }
            set
            {
                this._enableSat = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableSun
        {
            get
            {
                return this._enableSun;
            }
            set
            {
                this._enableSun = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StartTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                this._startTime = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enabled
        {
            get
            {
                return this._enabled;
            }
            set
            {
                this._enabled = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ScheduleBy
        {
            get
            {
                return this._scheduleBy;
            }
            set
            {
                this._scheduleBy = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint MonthlyScheduleBy
        {
            get
            {
                return this._monthlyScheduleBy;
            }
            set
            {
                this._monthlyScheduleBy = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint DayOfMonth
        {
            get
            {
                return this._dayOfMonth;
            }
            set
            {
                this._dayOfMonth = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint DayOfWeekOrder
        {
            get
            {
                return this._dayOfWeekOrder;
            }
            set
            {
                this._dayOfWeekOrder = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint DayOfWeek
        {
            get
            {
                return this._dayOfWeek;
            }
            set
            {
                this._dayOfWeek = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FirstScheduledRunTime
        {
            get
            {
                return this._firstScheduledRunTime;
            }
            set
            {
                this._firstScheduledRunTime = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NextScheduledRunTime
        {
            get
            {
                return this._nextScheduledRunTime;
            }
            set
            {
                this._nextScheduledRunTime = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class PolicyPatchManagementPatchInstallationSchedule
    {

        private bool _enableMon;

        private bool _enableTues;

        private bool _enableWed;

        private bool _enableThu;

        private bool _enableFri;

        private bool _enableSat;

        private bool _enableSun;

        private string _startTime;

        private bool _enabled;

        private uint _scheduleBy;

        private uint _monthlyScheduleBy;

        private uint _dayOfMonth;

        private uint _dayOfWeekOrder;

        private uint _dayOfWeek;

        private string _firstScheduledRunTime;

        private string _nextScheduledRunTime;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableMon
        {
            get
            {
                return this._enableMon;
            }
            set
            {
                this._enableMon = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableTues
        {
            get
            {
                return this._enableTues;
            }
            set
            {
                this._enableTues = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableWed
        {
            get
            {
                return this._enableWed;
            }
            set
            {
                this._enableWed = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableThu
        {
            get
            {
                return this._enableThu;
            }
            set
            {
                this._enableThu = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableFri
        {
            get
            {
                return this._enableFri;
            }
            set
            {
                this._enableFri = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableSat
        {
            get
            {
                return this._enableSat;
            }
            set
            {
                this._enableSat = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableSun
        {
            get
            {
                return this._enableSun;
            }
            set
            {
                this._enableSun = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StartTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                this._startTime = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enabled
        {
            get
            {
                return this._enabled;
            }
            set
            {
                this._enabled = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ScheduleBy
        {
            get
            {
                return this._scheduleBy;
            }
            set
            {
                this._scheduleBy = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint MonthlyScheduleBy
        {
            get
            {
                return this._monthlyScheduleBy;
            }
            set
            {
                this._monthlyScheduleBy = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint DayOfMonth
        {
            get
            {
                return this._dayOfMonth;
            }
            set
            {
                this._dayOfMonth = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint DayOfWeekOrder
        {
            get
            {
                return this._dayOfWeekOrder;
            }
            set
            {
                this._dayOfWeekOrder = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint DayOfWeek
        {
            get
            {
                return this._dayOfWeek;
            }
            set
            {
                this._dayOfWeek = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FirstScheduledRunTime
        {
            get
            {
                return this._firstScheduledRunTime;
            }
            set
            {
                this._firstScheduledRunTime = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NextScheduledRunTime
        {
            get
            {
                return this._nextScheduledRunTime;
            }
            set
            {
                this._nextScheduledRunTime = value;
            }
        }
    }
}
