using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.DeviceControlConfig
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class DeviceControlConfig
{
    private System.Collections.Generic.List<DeviceControlCategory> _deviceCategory;
    
    private System.Collections.Generic.List<DeviceControlCategory> _temporaryExclusion;
    
    private string _sSD;

    private string _schemaVersion;
    
    private bool _defaultConfig;
    
    private bool _enabled;
    
    private bool _forceEncryption;
    
    private bool _reportEncryptedEvents;
    
    private int _auditingLevel;
    
    public DeviceControlConfig()
    {
        this._temporaryExclusion = new System.Collections.Generic.List<DeviceControlCategory>();
        this._deviceCategory = new System.Collections.Generic.List<DeviceControlCategory>();
        this._schemaVersion = "4.0.0";
        this._defaultConfig = true;
        this._enabled = false;
        this._forceEncryption = false;
        this._reportEncryptedEvents = true;
        this._auditingLevel = 1;
    }
    
    [System.Xml.Serialization.XmlElementAttribute("DeviceCategory", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
    
    [System.Xml.Serialization.XmlElementAttribute("TemporaryExclusion", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public System.Collections.Generic.List<DeviceControlCategory> TemporaryExclusion
    {
        get
        {
            return this._temporaryExclusion;
        }
        set
        {
            this._temporaryExclusion = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SSD
    {
        get
        {
            return this._sSD;
        }
        set
        {
            this._sSD = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("4.0.0")]
    public string SchemaVersion
    {
        get
        {
            return this._schemaVersion;
        }
        set
        {
            this._schemaVersion = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool DefaultConfig
    {
        get
        {
            return this._defaultConfig;
        }
        set
        {
            this._defaultConfig = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DeviceControlCategory
{
    private System.Collections.Generic.List<DeviceControlExclusion> _exclusion;
    
    private int _type;
    
    private int _access;
    
    public DeviceControlCategory()
    {
        this._exclusion = new System.Collections.Generic.List<DeviceControlExclusion>();
        this._type = 0;
        this._access = 0;
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Exclusion", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public System.Collections.Generic.List<DeviceControlExclusion> Exclusion
    {
        get
        {
            return this._exclusion;
        }
        set
        {
            this._exclusion = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int Type
    {
        get
        {
            return this._type;
        }
        set
        {
            this._type = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int Access
    {
        get
        {
            return this._access;
        }
        set
        {
            this._access = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DeviceControlExclusion
{
    private System.Collections.Generic.List<DeviceControlExclusionUserGroup> _userGroup;
    
    private string _exclusionName;
    
    private int _access;
    
    private int _bus;
    
    private int _driveType;
    
    private int _encryption;
    
    private string _deviceFriendlyName;
    
    private string _hardwareID;
    
    private string _hardwareSerialID;
    
    private string _expiresAt;
    
    public DeviceControlExclusion()
    {
        this._userGroup = new System.Collections.Generic.List<DeviceControlExclusionUserGroup>();
        this._access = 0;
        this._bus = 0;
        this._driveType = 3;
        this._encryption = 3;
    }
    
    [System.Xml.Serialization.XmlElementAttribute("UserGroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public System.Collections.Generic.List<DeviceControlExclusionUserGroup> UserGroup
    {
        get
        {
            return this._userGroup;
        }
        set
        {
            this._userGroup = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ExclusionName
    {
        get
        {
            return this._exclusionName;
        }
        set
        {
            this._exclusionName = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int Access
    {
        get
        {
            return this._access;
        }
        set
        {
            this._access = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int Bus
    {
        get
        {
            return this._bus;
        }
        set
        {
            this._bus = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(3)]
    public int DriveType
    {
        get
        {
            return this._driveType;
        }
        set
        {
            this._driveType = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(3)]
    public int Encryption
    {
        get
        {
            return this._encryption;
        }
        set
        {
            this._encryption = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DeviceFriendlyName
    {
        get
        {
            return this._deviceFriendlyName;
        }
        set
        {
            this._deviceFriendlyName = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string HardwareID
    {
        get
        {
            return this._hardwareID;
        }
        set
        {
            this._hardwareID = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string HardwareSerialID
    {
        get
        {
            return this._hardwareSerialID;
        }
        set
        {
            this._hardwareSerialID = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ExpiresAt
    {
        get
        {
            return this._expiresAt;
        }
        set
        {
            this._expiresAt = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class DeviceControlExclusionUserGroup
{
    private string _sID;
    
    private string _name;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SID {
        get {
            return this._sID;
        }
        set {
            this._sID = value;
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
