using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.EmailAvEvent
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class EmailAVEvent
{
    private System.Collections.Generic.List<string> _badUrls;
    
    private string _sSD;

    private string _schemaVersion;
    
    private string _eventDateTime;
    
    private string _attachmentName;
    
    private string _attachmentMd5;
    
    private uint _actionEnum;
    
    private uint _threatId;
    
    private string _threatName;
    
    private int _threatLevel;
    
    private uint _categoryID;
    
    private string _categoryName;
    
    private string _dateTime;
    
    private string _subject;
    
    public EmailAVEvent()
    {
        this._badUrls = new System.Collections.Generic.List<string>();
        this._schemaVersion = "4.0.0";
        this._threatName = "";
        this._threatLevel = 0;
        this._categoryID = ((uint)(0));
        this._categoryName = "";
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("BadUrl", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public System.Collections.Generic.List<string> BadUrls
    {
        get
        {
            return this._badUrls;
        }
        set
        {
            this._badUrls = value;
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
    public string AttachmentName
    {
        get
        {
            return this._attachmentName;
        }
        set
        {
            this._attachmentName = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AttachmentMd5
    {
        get
        {
            return this._attachmentMd5;
        }
        set
        {
            this._attachmentMd5 = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public uint ActionEnum
    {
        get
        {
            return this._actionEnum;
        }
        set
        {
            this._actionEnum = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public uint ThreatId
    {
        get
        {
            return this._threatId;
        }
        set
        {
            this._threatId = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string ThreatName
    {
        get
        {
            return this._threatName;
        }
        set
        {
            this._threatName = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int ThreatLevel
    {
        get
        {
            return this._threatLevel;
        }
        set
        {
            this._threatLevel = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
    public uint CategoryID
    {
        get
        {
            return this._categoryID;
        }
        set
        {
            this._categoryID = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string CategoryName
    {
        get
        {
            return this._categoryName;
        }
        set
        {
            this._categoryName = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DateTime
    {
        get
        {
            return this._dateTime;
        }
        set
        {
            this._dateTime = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Subject
    {
        get
        {
            return this._subject;
        }
        set
        {
            this._subject = value;
        }
    }
}
}
