using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.DeviceControlEvent
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class DeviceControlEvents
{
    private System.Collections.Generic.List<DeviceControlEventsDeviceControlEvent> _deviceControlEvent;
    
    public DeviceControlEvents()
    {
        this._deviceControlEvent = new System.Collections.Generic.List<DeviceControlEventsDeviceControlEvent>();
    }
    
    [System.Xml.Serialization.XmlElementAttribute("DeviceControlEvent")]
    public System.Collections.Generic.List<DeviceControlEventsDeviceControlEvent> DeviceControlEvent
    {
        get
        {
            return this._deviceControlEvent;
        }
        set
        {
            this._deviceControlEvent = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class DeviceControlEventsDeviceControlEvent
{
    
    private string _eventDateTime;
    
    private int _eventType;
    
    private string _userName;
    
    private string _userSid;
    
    private string _deviceName;
    
    private int _deviceType;
    
    private string _uniqueID;
    
    private string _modelID;
    
    private string _other;
    
    private string _strongID;
    
    public DeviceControlEventsDeviceControlEvent()
    {
        this._eventType = 0;
        this._deviceType = 0;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EventDateTime
    {
        get
        {
            return this._eventDateTime;
        }
        set
        {
            this._eventDateTime = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int EventType
    {
        get
        {
            return this._eventType;
        }
        set
        {
            this._eventType = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UserName
    {
        get
        {
            return this._userName;
        }
        set
        {
            this._userName = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UserSid
    {
        get
        {
            return this._userSid;
        }
        set
        {
            this._userSid = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DeviceName
    {
        get
        {
            return this._deviceName;
        }
        set
        {
            this._deviceName = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int DeviceType
    {
        get
        {
            return this._deviceType;
        }
        set
        {
            this._deviceType = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UniqueID
    {
        get
        {
            return this._uniqueID;
        }
        set
        {
            this._uniqueID = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ModelID
    {
        get
        {
            return this._modelID;
        }
        set
        {
            this._modelID = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Other
    {
        get
        {
            return this._other;
        }
        set
        {
            this._other = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string StrongID
    {
        get
        {
            return this._strongID;
        }
        set
        {
            this._strongID = value;
        }
    }
}
}
