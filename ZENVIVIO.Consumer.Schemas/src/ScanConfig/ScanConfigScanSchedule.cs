using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.ScanConfig
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class ScanConfigScanSchedule
    {
        private ScanSetting _scanSetting;
        private int _scheduleID;
        private string _scanScheduleName;
        private uint _scanType;
        private string _startTime;
        private bool _enableSun;
        private bool _enableMon;
        private bool _enableTue;
        private bool _enableWed;
        private bool _enableThu;
        private bool _enableFri;
        private bool _enableSat;
        private bool _enabled;
        private bool _useFileCache;

        public ScanConfigScanSchedule()
        {
            _scanSetting = new ScanSetting();
            _scheduleID = new int();
            _scanScheduleName = "";
            _scanType = new uint();
            _startTime = "";
            _enableSun = new bool();
            _enableMon = new bool();
            _enableTue = new bool();
            _enableWed = new bool();
            _enableThu = new bool();
            _enableFri = new bool();
            _enableSat = new bool();
            _enabled = new bool();
            _useFileCache = new bool();
        }

        #region Public Properties

        public ScanSetting ScanSetting
        {
            get { return _scanSetting; }
            set { _scanSetting = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ScheduleID
        {
            get { return _scheduleID; }
            set { _scheduleID = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ScanScheduleName
        {
            get { return _scanScheduleName; }
            set { _scanScheduleName = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ScanType
        {
            get { return _scanType; }
            set { _scanType = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool EnableSun
        {
            get { return _enableSun; }
            set { _enableSun = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool EnableMon
        {
            get { return _enableMon; }
            set { _enableMon = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool EnableTue
        {
            get { return _enableTue; }
            set { _enableTue = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool EnableWed
        {
            get { return _enableWed; }
            set { _enableWed = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool EnableThu
        {
            get { return _enableThu; }
            set { _enableThu = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool EnableFri
        {
            get { return _enableFri; }
            set { _enableFri = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool EnableSat
        {
            get { return _enableSat; }
            set { _enableSat = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseFileCache
        {
            get { return _useFileCache; }
            set { _useFileCache = value; }
        }

        #endregion
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class ScanConfigIgnoredThreats
    {
        private List<ScanConfigIgnoredThreatsIgnoredThreat> _ignoredThreat;

        private bool _isDirty;

        public ScanConfigIgnoredThreats()
        {
            _ignoredThreat = new List<ScanConfigIgnoredThreatsIgnoredThreat>();
            _isDirty = new bool();
        }

        #region Public Properties

        [XmlElement("IgnoredThreat", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<ScanConfigIgnoredThreatsIgnoredThreat> IgnoredThreat
        {
            get { return _ignoredThreat; }
            set { _ignoredThreat = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsDirty
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }

        #endregion
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class ScanConfigIgnoredThreatsIgnoredThreat
    {
        private uint _source;
        private uint _id;
        private string _threatName;
        private string _categoryName;
        private string _dateTimeAdded;

        public ScanConfigIgnoredThreatsIgnoredThreat()
        {
            _source = new uint();
            _id = new uint();
            _threatName = "";
            _categoryName = "";
            _dateTimeAdded = "";
        }

        #region Public Properties

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint Source
        {
            get { return _source; }
            set { _source = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ThreatName
        {
            get { return _threatName; }
            set { _threatName = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CategoryName
        {
            get { return _categoryName; }
            set { _categoryName = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DateTimeAdded
        {
            get { return _dateTimeAdded; }
            set { _dateTimeAdded = value; }
        }

        #endregion
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class ScanConfigThreatCategoryActions
    {
        private List<ScanConfigThreatCategoryActionsThreatCategoryAction> _threatCategoryAction;
        private bool _isDirty;

        public ScanConfigThreatCategoryActions()
        {
            _threatCategoryAction = new List<ScanConfigThreatCategoryActionsThreatCategoryAction>();
            _isDirty = new bool();
        }

        #region Public Properties

        [XmlElement("ThreatCategoryAction", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<ScanConfigThreatCategoryActionsThreatCategoryAction> ThreatCategoryAction
        {
            get { return _threatCategoryAction; }
            set { _threatCategoryAction = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsDirty
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }

        #endregion
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class ScanConfigThreatCategoryActionsThreatCategoryAction
    {
        private string _categoryName;
        private int _actionEnum;
        private uint _categoryID;

        public ScanConfigThreatCategoryActionsThreatCategoryAction()
        {
            _categoryName = "";
            _actionEnum = new int();
            _categoryID = new uint();
        }

        #region Public Properties

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CategoryName
        {
            get { return _categoryName; }
            set { _categoryName = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ActionEnum
        {
            get { return _actionEnum; }
            set { _actionEnum = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint CategoryID
        {
            get { return _categoryID; }
            set { _categoryID = value; }
        }

        #endregion
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class ScanConfigKnownApps
    {
        private List<ScanConfigKnownAppsKnownApp> _knownApp;

        private bool _isDirty;

        public ScanConfigKnownApps()
        {
            _knownApp = new List<ScanConfigKnownAppsKnownApp>();
            _isDirty = new bool();
        }

        #region Public Properties

        [XmlElement("KnownApp", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<ScanConfigKnownAppsKnownApp> KnownApp
        {
            get { return _knownApp; }
            set { _knownApp = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsDirty
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }

        #endregion
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class ScanConfigKnownAppsKnownApp
    {
        private uint _knownTypeEnum;
        private string _signature;
        private string _filePath;
        private int _filePathType;
        private bool _dirty;
        private int _source;
        private string _dateTimeAdded;

        public ScanConfigKnownAppsKnownApp()
        {
            _knownTypeEnum = new uint();
            _signature = "";
            _filePath = "";
            _filePathType = new int();
            _dirty = new bool();
            _source = new int();
            _dateTimeAdded = "";
        }

        #region Public Properties

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint KnownTypeEnum
        {
            get { return _knownTypeEnum; }
            set { _knownTypeEnum = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Signature
        {
            get { return _signature; }
            set { _signature = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int FilePathType
        {
            get { return _filePathType; }
            set { _filePathType = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Dirty
        {
            get { return _dirty; }
            set { _dirty = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Source
        {
            get { return _source; }
            set { _source = value; }
        }

        [XmlAttribute]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DateTimeAdded
        {
            get { return _dateTimeAdded; }
            set { _dateTimeAdded = value; }
        }

        #endregion
    }
}
