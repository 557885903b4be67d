// The intrusion detection rules the firewall holds, with their level and message.
namespace ZENVIVIO.Consumer.Schemas.FWIDSRules {
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FWIDSRules {

        private List<FWIDSRule> _fWIDSRule;

        public FWIDSRules() {
            this._fWIDSRule = new List<FWIDSRule>();
        }

        [XmlElementAttribute("FWIDSRule", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<FWIDSRule> FWIDSRule {
            get {
                return this._fWIDSRule;
            }
            set {
                this._fWIDSRule = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FWIDSRule {

        private ulong _ruleID;

        private uint _ruleLevelEnum;

        private string _category;

        private string _msg;

        [XmlAttributeAttribute()]
        public ulong RuleID {
            get {
                return this._ruleID;
            }
            set {
                this._ruleID = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint RuleLevelEnum {
            get {
                return this._ruleLevelEnum;
            }
            set {
                this._ruleLevelEnum = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Category {
            get {
                return this._category;
            }
            set {
                this._category = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Msg {
            get {
                return this._msg;
            }
            set {
                this._msg = value;
            }
        }
    }
}
