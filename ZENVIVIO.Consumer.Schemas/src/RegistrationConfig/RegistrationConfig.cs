using System;
using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.RegistrationConfig
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class RegistrationConfig
    {
        private string _SSD;
        private string _schemaVersion;
        private bool _defaultConfig;
        private bool _enabled;
        private string _registrationCode;
        private string _expireDate;
        private string _firstName;
        private string _lastName;
        private string _emailAddress;
        private uint _daysRemaining;
        private uint _evaluationPeriodDays;
        private uint _lastKnownGoodStatus;
        private string _lastSKMSContactDate;
        private string _registrationURL;
        private string _updateURL;
        private string _autoGetURL;

        public RegistrationConfig()
        {
            _schemaVersion = "4.0.0";
            _defaultConfig = true;
            _enabled = true;
            _registrationCode = "";
            _expireDate = "";
            _firstName = "";
            _lastName = "";
            _emailAddress = "";
            _daysRemaining = System.Convert.ToUInt32(15);
            _evaluationPeriodDays = System.Convert.ToUInt32(15);
            _lastKnownGoodStatus = System.Convert.ToUInt32(999);
            _lastSKMSContactDate = "";
            _registrationURL = "";
            _updateURL = "";
            _autoGetURL = "";
        }

        #region Public Properties

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SSD
        {
            get { return _SSD; }
            set { _SSD = value; }
        }

        [XmlAttributeAttribute]
        [System.ComponentModel.DefaultValueAttribute("4.0.0")]
        public string SchemaVersion
        {
            get { return _schemaVersion; }
            set { _schemaVersion = value; }
        }

        [XmlAttributeAttribute]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool DefaultConfig
        {
            get { return _defaultConfig; }
            set { _defaultConfig = value; }
        }

        [XmlAttributeAttribute]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        [XmlAttributeAttribute]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RegistrationCode
        {
            get { return _registrationCode; }
            set { _registrationCode = value; }
        }

        [XmlAttributeAttribute]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ExpireDate
        {
            get { return _expireDate; }
            set { _expireDate = value; }
        }

        [XmlAttributeAttribute]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string FirstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }

        [XmlAttributeAttribute]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }

        [XmlAttributeAttribute]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string EmailAddress
        {
            get { return _emailAddress; }
            set { _emailAddress = value; }
        }

        [XmlAttributeAttribute]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "15")]
        public uint DaysRemaining
        {
            get { return _daysRemaining; }
            set { _daysRemaining = value; }
        }

        [XmlAttributeAttribute]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "15")]
        public uint EvaluationPeriodDays
        {
            get { return _evaluationPeriodDays; }
            set { _evaluationPeriodDays = value; }
        }

        [XmlAttributeAttribute]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "999")]
        public uint LastKnownGoodStatus
        {
            get { return _lastKnownGoodStatus; }
            set { _lastKnownGoodStatus = value; }
        }

        [XmlAttributeAttribute]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LastSKMSContactDate
        {
            get { return _lastSKMSContactDate; }
            set { _lastSKMSContactDate = value; }
        }

        [XmlAttributeAttribute]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RegistrationURL
        {
            get { return _registrationURL; }
            set { _registrationURL = value; }
        }

        [XmlAttributeAttribute]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UpdateURL
        {
            get { return _updateURL; }
            set { _updateURL = value; }
        }

        [XmlAttributeAttribute]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AutoGetURL
        {
            get { return _autoGetURL; }
            set { _autoGetURL = value; }
        }

        #endregion
    }
}
