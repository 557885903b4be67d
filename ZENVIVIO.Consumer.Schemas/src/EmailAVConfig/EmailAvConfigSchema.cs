using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.EmailAVConfig
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class EmailConfig
{
    private System.Collections.Generic.List<EmailConfigMonitor> _monitors;
    
    private System.Collections.Generic.List<EmailConfigAllowedAddress> _allowedAddresses;
    
    private string _sSD;

    private string _schemaVersion;
    
    private bool _defaultConfig;
    
    private uint _maxAttachmentSizeMB;
    
    private uint _action;
    
    private string _attachmentCleanedText;
    
    private string _attachmentQuarantinedText;
    
    private string _attachmentDeletedText;
    
    private bool _appendedTextInboundEnabled;
    
    private bool _appendedTextOutboundEnabled;
    
    private string _appendedTextInbound;
    
    private string _appendedTextOutbound;
    
    private string _undeliveredSubjectPrefix;
    
    private string _undeliveredBodyText;
    
    private string _sMTPErrorString;
    
    private bool _enabled;
    
    private bool _outlookClientEnabled;
    
    private bool _outlookExpressClientEnabled;
    
    private bool _otherClientEnabled;
    
    private string _closeEmailWindowMsg;
    
    private string _badUrlReplacementText;
    
    private bool _badUrlCheckingEnabled;
    
    private uint _badUrlActionEnum;
    
    private bool _windowsLiveMailClientEnabled;
    
    private bool _spamFilteringEnabled;
    
    public EmailConfig()
    {
        this._allowedAddresses = new System.Collections.Generic.List<EmailConfigAllowedAddress>();
        this._monitors = new System.Collections.Generic.List<EmailConfigMonitor>();
        this._schemaVersion = "4.0.0";
        this._defaultConfig = true;
        this._maxAttachmentSizeMB = ((uint)(0));
        this._action = ((uint)(0));
        this._attachmentCleanedText = "";
        this._attachmentQuarantinedText = "";
        this._attachmentDeletedText = "";
        this._appendedTextInboundEnabled = false;
        this._appendedTextOutboundEnabled = false;
        this._appendedTextInbound = "";
        this._appendedTextOutbound = "";
        this._undeliveredSubjectPrefix = "";
        this._undeliveredBodyText = "";
        this._sMTPErrorString = "";
        this._enabled = false;
        this._outlookClientEnabled = false;
        this._outlookExpressClientEnabled = false;
        this._otherClientEnabled = false;
        this._closeEmailWindowMsg = "";
        this._badUrlReplacementText = "";
        this._badUrlCheckingEnabled = true;
        this._badUrlActionEnum = ((uint)(0));
        this._windowsLiveMailClientEnabled = false;
        this._spamFilteringEnabled = false;
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Monitor", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public System.Collections.Generic.List<EmailConfigMonitor> Monitors
    {
        get
        {
            return this._monitors;
        }
        set
        {
            this._monitors = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("AllowedAddress", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public System.Collections.Generic.List<EmailConfigAllowedAddress> AllowedAddresses
    {
        get
        {
            return this._allowedAddresses;
        }
        set
        {
            this._allowedAddresses = value;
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
    [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
    public uint MaxAttachmentSizeMB
    {
        get
        {
            return this._maxAttachmentSizeMB;
        }
        set
        {
            this._maxAttachmentSizeMB = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
    public uint Action
    {
        get
        {
            return this._action;
        }
        set
        {
            this._action = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string AttachmentCleanedText
    {
        get
        {
            return this._attachmentCleanedText;
        }
        set
        {
            this._attachmentCleanedText = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string AttachmentQuarantinedText
    {
        get
        {
            return this._attachmentQuarantinedText;
        }
        set
        {
            this._attachmentQuarantinedText = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string AttachmentDeletedText
    {
        get
        {
            return this._attachmentDeletedText;
        }
        set
        {
            this._attachmentDeletedText = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool AppendedTextInboundEnabled
    {
        get
        {
            return this._appendedTextInboundEnabled;
        }
        set
        {
            this._appendedTextInboundEnabled = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool AppendedTextOutboundEnabled
    {
        get
        {
            return this._appendedTextOutboundEnabled;
        }
        set
        {
            this._appendedTextOutboundEnabled = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string AppendedTextInbound
    {
        get
        {
            return this._appendedTextInbound;
        }
        set
        {
            this._appendedTextInbound = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string AppendedTextOutbound
    {
        get
        {
            return this._appendedTextOutbound;
        }
        set
        {
            this._appendedTextOutbound = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string UndeliveredSubjectPrefix
    {
        get
        {
            return this._undeliveredSubjectPrefix;
        }
        set
        {
            this._undeliveredSubjectPrefix = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string UndeliveredBodyText
    {
        get
        {
            return this._undeliveredBodyText;
        }
        set
        {
            this._undeliveredBodyText = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string SMTPErrorString
    {
        get
        {
            return this._sMTPErrorString;
        }
        set
        {
            this._sMTPErrorString = value;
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
    public bool OutlookClientEnabled
    {
        get
        {
            return this._outlookClientEnabled;
        }
        set
        {
            this._outlookClientEnabled = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool OutlookExpressClientEnabled
    {
        get
        {
            return this._outlookExpressClientEnabled;
        }
        set
        {
            this._outlookExpressClientEnabled = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool OtherClientEnabled
    {
        get
        {
            return this._otherClientEnabled;
        }
        set
        {
            this._otherClientEnabled = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string CloseEmailWindowMsg
    {
        get
        {
            return this._closeEmailWindowMsg;
        }
        set
        {
            this._closeEmailWindowMsg = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string BadUrlReplacementText
    {
        get
        {
            return this._badUrlReplacementText;
        }
        set
        {
            this._badUrlReplacementText = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool BadUrlCheckingEnabled
    {
        get
        {
            return this._badUrlCheckingEnabled;
        }
        set
        {
            this._badUrlCheckingEnabled = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
    public uint BadUrlActionEnum
    {
        get
        {
            return this._badUrlActionEnum;
        }
        set
        {
            this._badUrlActionEnum = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool WindowsLiveMailClientEnabled
    {
        get
        {
            return this._windowsLiveMailClientEnabled;
        }
        set
        {
            this._windowsLiveMailClientEnabled = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool SpamFilteringEnabled
    {
        get
        {
            return this._spamFilteringEnabled;
        }
        set
        {
            this._spamFilteringEnabled = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class EmailConfigMonitor
{
    
    private uint _protocolEnum;
    
    private uint _port;
    
    private bool _enabled;
    
    public EmailConfigMonitor()
    {
        this._protocolEnum = ((uint)(0));
        this._port = ((uint)(0));
        this._enabled = false;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
    public uint ProtocolEnum
    {
        get
        {
            return this._protocolEnum;
        }
        set
        {
            this._protocolEnum = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
    public uint Port
    {
        get
        {
            return this._port;
        }
        set
        {
            this._port = value;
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
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class EmailConfigAllowedAddress
{
    
    private string _address;
    
    private System.Nullable<bool> _allowed;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Address
    {
        get
        {
            return this._address;
        }
        set
        {
            this._address = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Allowed
    {
        get
        {
            return (this._allowed.GetValueOrDefault());
        }
        set
        {
            this._allowed = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AllowedSpecified
    {
        get
        {
            return this._allowed.HasValue;
        }
        set
        {
            if ((value == false))
            {
                this._allowed = new System.Nullable<bool>();
            }
        }
    }
    
}
}
