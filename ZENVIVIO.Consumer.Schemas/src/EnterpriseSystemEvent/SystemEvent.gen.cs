namespace ZENVIVIO.Consumer.Schemas.EnterpriseSystemEvent {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false, ElementName="SystemEvent")]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SystemEvent {

        private string _eventDateTime;

        private string _moreInfoText;

        private uint _typeEnum;

        private uint _subsystemEnum;

        private string _subsystemText;

        private uint _descriptionEnum;

        private string _descriptionText;

        public SystemEvent() {
            this._typeEnum = ((uint)(0));
            this._subsystemEnum = ((uint)(0));
            this._descriptionEnum = ((uint)(0));
        }

        [XmlAttributeAttribute()]
        public string EventDateTime {
            get {
                return this._eventDateTime;
            }
            set {
                this._eventDateTime = value;
            }
        }

        [XmlAttributeAttribute()]
        public string MoreInfoText {
            get {
                return this._moreInfoText;
            }
            set {
                this._moreInfoText = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint TypeEnum {
            get {
                return this._typeEnum;
            }
            set {
                this._typeEnum = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint SubsystemEnum {
            get {
                return this._subsystemEnum;
            }
            set {
                this._subsystemEnum = value;
            }
        }

        [XmlAttributeAttribute()]
        public string SubsystemText {
            get {
                return this._subsystemText;
            }
            set {
                this._subsystemText = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint DescriptionEnum {
            get {
                return this._descriptionEnum;
            }
            set {
                this._descriptionEnum = value;
            }
        }

        [XmlAttributeAttribute()]
        public string DescriptionText {
            get {
                return this._descriptionText;
            }
            set {
                this._descriptionText = value;
            }
        }
    }
}
