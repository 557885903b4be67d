namespace ZENVIVIO.Consumer.Schemas.Cart
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Cart
    {
        private System.Collections.Generic.List<CartProduct> _productsField;
        private string _cARTDefinitionVersionField;
        private string _schemaVersionField;

        public Cart()
        {
            this._productsField = new System.Collections.Generic.List<CartProduct>();
            this._cARTDefinitionVersionField = "0.0";
            this._schemaVersionField = "0.0";
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Product", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<CartProduct> Products
        {
            get
            {
                return this._productsField;
            }
            set
            {
                this._productsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("0.0")]
        public string CARTDefinitionVersion
        {
            get
            {
                return this._cARTDefinitionVersionField;
            }
            set
            {
                this._cARTDefinitionVersionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("0.0")]
        public string SchemaVersion
        {
            get
            {
                return this._schemaVersionField;
            }
            set
            {
                this._schemaVersionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CartProduct
    {
        private System.Collections.Generic.List<CartProductVersion> _versionsField;

        private CartProductInstallCheck _installCheckField;

        private Actions _bootActionsField;

        private Actions _postBootActionsField;

        private string _nameField;

        public CartProduct()
        {
            this._postBootActionsField = new Actions();
            this._bootActionsField = new Actions();
            this._installCheckField = new CartProductInstallCheck();
            this._versionsField = new System.Collections.Generic.List<CartProductVersion>();
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<CartProductVersion> Versions
        {
            get
            {
                return this._versionsField;
            }
            set
            {
                this._versionsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CartProductInstallCheck InstallCheck
        {
            get
            {
                return this._installCheckField;
            }
            set
            {
                this._installCheckField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Actions BootActions
        {
            get
            {
                return this._bootActionsField;
            }
            set
            {
                this._bootActionsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Actions PostBootActions
        {
            get
            {
                return this._postBootActionsField;
            }
            set
            {
                this._postBootActionsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name
        {
            get
            {
                return this._nameField;
            }
            set
            {
                this._nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CartProductVersion
    {
        private string _nameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name
        {
            get
            {
                return this._nameField;
            }
            set
            {
                this._nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Actions
    {
        private System.Collections.Generic.List<ActionsUninstallMSI> _uninstallMSIField;

        private System.Collections.Generic.List<ActionsDeleteFile> _deleteFileField;

        private System.Collections.Generic.List<ActionsDeleteFolder> _deleteFolderField;

        private System.Collections.Generic.List<ActionsDeleteRegValue> _deleteRegValueField;

        private System.Collections.Generic.List<ActionsDeleteRegKey> _deleteRegKeyField;

        private System.Collections.Generic.List<ActionsStopDriver> _stopDriverField;

        private System.Collections.Generic.List<ActionsDeleteRegMultiStringValue> _deleteRegMultiStringValueField;

        private System.Collections.Generic.List<ActionsRemoveLSP> _removeLSPField;

        private System.Collections.Generic.List<ActionsRunCommand> _runCommandField;

        private System.Collections.Generic.List<ActionsRemoveNetworkComponent> _removeNetworkComponentField;

        private System.Collections.Generic.List<ActionsSetRegStringValue> _setRegStringValueField;

        private System.Collections.Generic.List<ActionsRemoveDevice> _removeDeviceField;

        private System.Collections.Generic.List<ActionsStopService> _stopServiceField;

        private System.Collections.Generic.List<ActionsStopProcess> _stopProcessField;

        public Actions()
        {
            this._stopProcessField = new System.Collections.Generic.List<ActionsStopProcess>();
            this._stopServiceField = new System.Collections.Generic.List<ActionsStopService>();
            this._removeDeviceField = new System.Collections.Generic.List<ActionsRemoveDevice>();
            this._setRegStringValueField = new System.Collections.Generic.List<ActionsSetRegStringValue>();
            this._removeNetworkComponentField = new System.Collections.Generic.List<ActionsRemoveNetworkComponent>();
            this._runCommandField = new System.Collections.Generic.List<ActionsRunCommand>();
            this._removeLSPField = new System.Collections.Generic.List<ActionsRemoveLSP>();
            this._deleteRegMultiStringValueField = new System.Collections.Generic.List<ActionsDeleteRegMultiStringValue>();
            this._stopDriverField = new System.Collections.Generic.List<ActionsStopDriver>();
            this._deleteRegKeyField = new System.Collections.Generic.List<ActionsDeleteRegKey>();
            this._deleteRegValueField = new System.Collections.Generic.List<ActionsDeleteRegValue>();
            this._deleteFolderField = new System.Collections.Generic.List<ActionsDeleteFolder>();
            this._deleteFileField = new System.Collections.Generic.List<ActionsDeleteFile>();
            this._uninstallMSIField = new System.Collections.Generic.List<ActionsUninstallMSI>();
        }

        [System.Xml.Serialization.XmlElementAttribute("UninstallMSI", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<ActionsUninstallMSI> UninstallMSI
        {
            get
            {
                return this._uninstallMSIField;
            }
            set
            {
                this._uninstallMSIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DeleteFile", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<ActionsDeleteFile> DeleteFile
        {
            get
            {
                return this._deleteFileField;
            }
            set
            {
                this._deleteFileField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DeleteFolder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<ActionsDeleteFolder> DeleteFolder
        {
            get
            {
                return this._deleteFolderField;
            }
            set
            {
                this._deleteFolderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DeleteRegValue", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<ActionsDeleteRegValue> DeleteRegValue
        {
            get
            {
                return this._deleteRegValueField;
            }
            set
            {
                this._deleteRegValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DeleteRegKey", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<ActionsDeleteRegKey> DeleteRegKey
        {
            get
            {
                return this._deleteRegKeyField;
            }
            set
            {
                this._deleteRegKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("StopDriver", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<ActionsStopDriver> StopDriver
        {
            get
            {
                return this._stopDriverField;
            }
            set
            {
                this._stopDriverField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DeleteRegMultiStringValue", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<ActionsDeleteRegMultiStringValue> DeleteRegMultiStringValue
        {
            get
            {
                return this._deleteRegMultiStringValueField;
            }
            set
            {
                this._deleteRegMultiStringValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RemoveLSP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<ActionsRemoveLSP> RemoveLSP
        {
            get
            {
                return this._removeLSPField;
            }
            set
            {
                this._removeLSPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RunCommand", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<ActionsRunCommand> RunCommand
        {
            get
            {
                return this._runCommandField;
            }
            set
            {
                this._runCommandField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RemoveNetworkComponent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<ActionsRemoveNetworkComponent> RemoveNetworkComponent
        {
            get
            {
                return this._removeNetworkComponentField;
            }
            set
            {
                this._removeNetworkComponentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SetRegStringValue", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<ActionsSetRegStringValue> SetRegStringValue
        {
            get
            {
                return this._setRegStringValueField;
            }
            set
            {
                this._setRegStringValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RemoveDevice", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<ActionsRemoveDevice> RemoveDevice
        {
            get
            {
                return this._removeDeviceField;
            }
            set
            {
                this._removeDeviceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("StopService", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<ActionsStopService> StopService
        {
            get
            {
                return this._stopServiceField;
            }
            set
            {
                this._stopServiceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("StopProcess", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<ActionsStopProcess> StopProcess
        {
            get
            {
                return this._stopProcessField;
            }
            set
            {
                this._stopProcessField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ActionsUninstallMSI
    {
        private string _vendorNameField;
        private string _productNameField;
        private string _productVersionField;
        private string _productCodeField;
        private bool _successField;
        private uint _errorField;

        public ActionsUninstallMSI()
        {
            this._successField = false;
            this._errorField = ((uint)(0));
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorName
        {
            get
            {
                return this._vendorNameField;
            }
            set
            {
                this._vendorNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductName
        {
            get
            {
                return this._productNameField;
            }
            set
            {
                this._productNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductVersion
        {
            get
            {
                return this._productVersionField;
            }
            set
            {
                this._productVersionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductCode
        {
            get
            {
                return this._productCodeField;
            }
            set
            {
                this._productCodeField = value;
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
    public class ActionsDeleteFile
    {
        private string _pathField;
        private string _pathFilterField;
        private bool _successField;
        private uint _errorField;

        public ActionsDeleteFile()
        {
            this._successField = false;
            this._errorField = ((uint)(0));
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Path
        {
            get
            {
                return this._pathField;
            }
            set
            {
                this._pathField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PathFilter
        {
            get
            {
                return this._pathFilterField;
            }
            set
            {
                this._pathFilterField = value;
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
    public class ActionsDeleteFolder
    {
        private string _pathField;
        private string _pathFilterField;
        private bool _successField;
        private uint _errorField;

        public ActionsDeleteFolder()
        {
            this._successField = false;
            this._errorField = ((uint)(0));
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Path
        {
            get
            {
                return this._pathField;
            }
            set
            {
                this._pathField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PathFilter
        {
            get
            {
                return this._pathFilterField;
            }
            set
            {
                this._pathFilterField = value;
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
    public class ActionsDeleteRegValue
    {
        private string _hiveField;
        private string _keyField;
        private string _valueField;
        private string _valueFilterField;
        private string _dataField;
        private string _dataFilterField;
        private bool _successField;
        private uint _errorField;

        public ActionsDeleteRegValue()
        {
            this._successField = false;
            this._errorField = ((uint)(0));
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Hive
        {
            get
            {
                return this._hiveField;
            }
            set
            {
                this._hiveField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key
        {
            get
            {
                return this._keyField;
            }
            set
            {
                this._keyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value
        {
            get
            {
                return this._valueField;
            }
            set
            {
                this._valueField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValueFilter
        {
            get
            {
                return this._valueFilterField;
            }
            set
            {
                this._valueFilterField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Data
        {
            get
            {
                return this._dataField;
            }
            set
            {
                this._dataField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataFilter
        {
            get
            {
                return this._dataFilterField;
            }
            set
            {
                this._dataFilterField = value;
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
    public class ActionsDeleteRegKey
    {
        private string _hiveField;
        private string _keyField;
        private bool _successField;
        private uint _errorField;

        public ActionsDeleteRegKey()
        {
            this._successField = false;
            this._errorField = ((uint)(0));
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Hive
        {
            get
            {
                return this._hiveField;
            }
            set
            {
                this._hiveField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key
        {
            get
            {
                return this._keyField;
            }
            set
            {
                this._keyField = value;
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
    public class ActionsStopDriver
    {
        private string _nameField;
        private bool _successField;
        private uint _errorField;

        public ActionsStopDriver()
        {
            this._successField = false;
            this._errorField = ((uint)(0));
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name
        {
            get
            {
                return this._nameField;
            }
            set
            {
                this._nameField = value;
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
    public class ActionsDeleteRegMultiStringValue
    {
        private string _hiveField;
        private string _keyField;
        private string _valueField;
        private string _dataField;
        private bool _successField;
        private uint _errorField;

        public ActionsDeleteRegMultiStringValue()
        {
            this._successField = false;
            this._errorField = ((uint)(0));
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Hive
        {
            get
            {
                return this._hiveField;
            }
            set
            {
                this._hiveField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key
        {
            get
            {
                return this._keyField;
            }
            set
            {
                this._keyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value
        {
            get
            {
                return this._valueField;
            }
            set
            {
                this._valueField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Data
        {
            get
            {
                return this._dataField;
            }
            set
            {
                this._dataField = value;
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
    public class ActionsRemoveLSP
    {
        private string _nameField;
        private bool _successField;
        private uint _errorField;

        public ActionsRemoveLSP()
        {
            this._successField = false;
            this._errorField = ((uint)(0));
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name
        {
            get
            {
                return this._nameField;
            }
            set
            {
                this._nameField = value;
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
    public class ActionsRunCommand
    {
        private string _pathField;
        private string _parametersField;
        private string _timeoutField;
        private bool _successField;
        private uint _errorField;

        public ActionsRunCommand()
        {
            this._successField = false;
            this._errorField = ((uint)(0));
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Path
        {
            get
            {
                return this._pathField;
            }
            set
            {
                this._pathField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Parameters
        {
            get
            {
                return this._parametersField;
            }
            set
            {
                this._parametersField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Timeout
        {
            get
            {
                return this._timeoutField;
            }
            set
            {
                this._timeoutField = value;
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
