namespace ZENVIVIO.Consumer.Schemas.Cart64
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Cart64DoesNetworkComponentExist
    {
        private string _componentIdField;
        private bool _successField;
        private uint _errorField;

        public Cart64DoesNetworkComponentExist()
        {
            this._successField = false;
            this._errorField = ((uint)(0));
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ComponentId
        {
            get
            {
                return this._componentIdField;
            }
            set
            {
                this._componentIdField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Success
        {
            get
            {
                return this._successField;
            }
            set
            {
                this._successField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint Error
        {
            get
            {
                return this._errorField;
            }
            set
            {
                this._errorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Cart64RemoveNetworkComponent
    {
        private string _componentIdField;
        private string _manufacturerField;
        private string _productField;
        private string _displayNameField;
        private bool _successField;
        private uint _errorField;

        public Cart64RemoveNetworkComponent()
        {
            this._successField = false;
            this._errorField = ((uint)(0));
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ComponentId
        {
            get
            {
                return this._componentIdField;
            }
            set
            {
                this._componentIdField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Manufacturer
        {
            get
            {
                return this._manufacturerField;
            }
            set
            {
                this._manufacturerField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Product
        {
            get
            {
                return this._productField;
            }
            set
            {
                this._productField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DisplayName
        {
            get
            {
                return this._displayNameField;
            }
            set
            {
                this._displayNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Success
        {
            get
            {
                return this._successField;
            }
            set
            {
                this._successField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint Error
        {
            get
            {
                return this._errorField;
            }
            set
            {
                this._errorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Cart64Log
    {
        private uint _levelField;

        private string _systemField;

        private string _contextField;

        private string _messageField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Level
        {
            get
            {
                return this._levelField;
            }
            set
            {
                this._levelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string System
        {
            get
            {
                return this._systemField;
            }
            set
            {
                this._systemField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Context
        {
            get
            {
                return this._contextField;
            }
            set
            {
                this._contextField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Message
        {
            get
            {
                return this._messageField;
            }
            set
            {
                this._messageField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Cart64DoesDeviceExist
    {
        private string _hardwareIdField;
        private bool _successField;
        private uint _errorField;

        public Cart64DoesDeviceExist()
        {
            this._successField = false;
            this._errorField = ((uint)(0));
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HardwareId
        {
            get
            {
                return this._hardwareIdField;
            }
            set
            {
                this._hardwareIdField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Success
        {
            get
            {
                return this._successField;
            }
            set
            {
                this._successField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint Error
        {
            get
            {
                return this._errorField;
            }
            set
            {
                this._errorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Cart64RemoveDevice
    {
        private string _hardwareIdField;
        private bool _successField;
        private uint _errorField;

        public Cart64RemoveDevice()
        {
            this._successField = false;
            this._errorField = ((uint)(0));
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HardwareId
        {
            get
            {
                return this._hardwareIdField;
            }
            set
            {
                this._hardwareIdField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Success
        {
            get
            {
                return this._successField;
            }
            set
            {
                this._successField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint Error
        {
            get
            {
                return this._errorField;
            }
            set
            {
                this._errorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Cart64StopProcess
    {
        private string _processNameField;
        private bool _successField;
        private uint _errorField;

        public Cart64StopProcess()
        {
            this._successField = false;
            this._errorField = ((uint)(0));
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProcessName
        {
            get
            {
                return this._processNameField;
            }
            set
            {
                this._processNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Success
        {
            get
            {
                return this._successField;
            }
            set
            {
                this._successField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint Error
        {
            get
            {
                return this._errorField;
            }
            set
            {
                this._errorField = value;
            }
        }
    }
}
