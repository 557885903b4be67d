namespace ZENVIVIO.Consumer.Schemas.LanGuardToolCfg_Updates {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ConfigurationToolsToolOptionRecurrence {
        
        private System.Nullable<System.DateTime> _time;
        
        private string _date;
        
        private ConfigurationToolsToolOptionRecurrenceDaily _daily;
        
        private ConfigurationToolsToolOptionRecurrenceWeekly _weekly;
        
        private ConfigurationToolsToolOptionRecurrenceMonthlyExactDay _monthlyExactDay;
        
        private ConfigurationToolsToolOptionRecurrenceMonthlyOrdinalDay _monthlyOrdinalDay;
        
        private System.Nullable<byte> _type;
        
        public ConfigurationToolsToolOptionRecurrence() {
            this._monthlyOrdinalDay = new ConfigurationToolsToolOptionRecurrenceMonthlyOrdinalDay();
            this._monthlyExactDay = new ConfigurationToolsToolOptionRecurrenceMonthlyExactDay();
            this._weekly = new ConfigurationToolsToolOptionRecurrenceWeekly();
            this._daily = new ConfigurationToolsToolOptionRecurrenceDaily();
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime Time {
            get {
                if ((this._time.HasValue == true)) {
                    return this._time.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._time = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeSpecified {
            get {
                return this._time.HasValue;
            }
            set {
                if ((value == false)) {
                    this._time = default(System.Nullable<System.DateTime>);
                }
            }
        }
        
        public string Date {
            get {
                return this._date;
            }
            set {
                this._date = value;
            }
        }
        
        public ConfigurationToolsToolOptionRecurrenceDaily Daily {
            get {
                return this._daily;
            }
            set {
                this._daily = value;
            }
        }
        
        public ConfigurationToolsToolOptionRecurrenceWeekly Weekly {
            get {
                return this._weekly;
            }
            set {
                this._weekly = value;
            }
        }
        
        public ConfigurationToolsToolOptionRecurrenceMonthlyExactDay MonthlyExactDay {
            get {
                return this._monthlyExactDay;
            }
            set {
                this._monthlyExactDay = value;
            }
        }
        
        public ConfigurationToolsToolOptionRecurrenceMonthlyOrdinalDay MonthlyOrdinalDay {
            get {
                return this._monthlyOrdinalDay;
            }
            set {
                this._monthlyOrdinalDay = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte type {
            get {
                if ((this._type.HasValue == true)) {
                    return this._type.Value;
                }
                else {
                    return 0;
                }
            }
            set {
                this._type = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this._type.HasValue;
            }
            set {
                if ((value == false)) {
                    this._type = default(System.Nullable<byte>);
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ConfigurationToolsToolOptionRecurrenceDaily {
        
        private System.Nullable<byte> _period;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte period {
            get {
                if ((this._period.HasValue == true)) {
                    return this._period.Value;
                }
                else {
                    return 0;
                }
            }
            set {
                this._period = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool periodSpecified {
            get {
                return this._period.HasValue;
            }
            set {
                if ((value == false)) {
                    this._period = default(System.Nullable<byte>);
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ConfigurationToolsToolOptionRecurrenceWeekly {
        
        private System.Nullable<byte> _period;
        
        private System.Nullable<uint> _days;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte period {
            get {
                if ((this._period.HasValue == true)) {
                    return this._period.Value;
                }
                else {
                    return 0;
                }
            }
            set {
                this._period = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool periodSpecified {
            get {
                return this._period.HasValue;
            }
            set {
                if ((value == false)) {
                    this._period = default(System.Nullable<byte>);
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint days {
            get {
                if ((this._days.HasValue == true)) {
                    return this._days.Value;
                }
                else {
                    return 0;
                }
            }
            set {
                this._days = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool daysSpecified {
            get {
                return this._days.HasValue;
            }
            set {
                if ((value == false)) {
                    this._days = default(System.Nullable<uint>);
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ConfigurationToolsToolOptionRecurrenceMonthlyExactDay {
        
        private System.Nullable<byte> _day;
        
        private System.Nullable<byte> _period;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte day {
            get {
                if ((this._day.HasValue == true)) {
                    return this._day.Value;
                }
                else {
                    return 0;
                }
            }
            set {
                this._day = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool daySpecified {
            get {
                return this._day.HasValue;
            }
            set {
                if ((value == false)) {
                    this._day = default(System.Nullable<byte>);
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte period {
            get {
                if ((this._period.HasValue == true)) {
                    return this._period.Value;
                }
                else {
                    return 0;
                }
            }
            set {
                this._period = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool periodSpecified {
            get {
                return this._period.HasValue;
            }
            set {
                if ((value == false)) {
                    this._period = default(System.Nullable<byte>);
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ConfigurationToolsToolOptionRecurrenceMonthlyOrdinalDay {
        
        private System.Nullable<byte> _ordinal;
        
        private System.Nullable<byte> _dayName;
        
        private System.Nullable<byte> _period;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte ordinal {
            get {
                if ((this._ordinal.HasValue == true)) {
                    return this._ordinal.Value;
                }
                else {
                    return 0;
                }
            }
            set {
                this._ordinal = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ordinalSpecified {
            get {
                return this._ordinal.HasValue;
            }
            set {
                if ((value == false)) {
                    this._ordinal = default(System.Nullable<byte>);
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte dayName {
            get {
                if ((this._dayName.HasValue == true)) {
                    return this._dayName.Value;
                }
                else {
                    return 0;
                }
            }
            set {
                this._dayName = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dayNameSpecified {
            get {
                return this._dayName.HasValue;
            }
            set {
                if ((value == false)) {
                    this._dayName = default(System.Nullable<byte>);
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte period {
            get {
                if ((this._period.HasValue == true)) {
                    return this._period.Value;
                }
                else {
                    return 0;
                }
            }
            set {
                this._period = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool periodSpecified {
            get {
                return this._period.HasValue;
            }
            set {
                if ((value == false)) {
                    this._period = default(System.Nullable<byte>);
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ConfigurationToolsToolPackage {
        
        private string _longName;
        
        private string _version;
        
        private string _update;
        
        private string _manualUpdate;
        
        private string _check;
        
        private string _download;
        
        private string _name;
        
        public string LongName {
            get {
                return this._longName;
            }
            set {
                this._longName = value;
            }
        }
        
        public string Version {
            get {
                return this._version;
            }
            set {
                this._version = value;
            }
        }
        
        public string Update {
            get {
                return this._update;
            }
            set {
                this._update = value;
            }
        }
        
        public string ManualUpdate {
            get {
                return this._manualUpdate;
            }
            set {
                this._manualUpdate = value;
            }
        }
        
        public string Check {
            get {
                return this._check;
            }
            set {
                this._check = value;
            }
        }
        
        public string Download {
            get {
                return this._download;
            }
            set {
                this._download = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
    }
}
