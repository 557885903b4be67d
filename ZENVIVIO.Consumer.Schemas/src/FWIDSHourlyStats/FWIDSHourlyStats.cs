// Intrusions the firewall's IDS blocked in one day, counted per hour and threat level.
namespace ZENVIVIO.Consumer.Schemas.FWIDSHourlyStats {
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FWIDSStats {

        private uint _hour;

        private uint _highIntrusions;

        private uint _mediumIntrusions;

        private uint _lowIntrusions;

        private uint _portScanIntrusions;

        [XmlAttributeAttribute()]
        public uint Hour {
            get {
                return this._hour;
            }
            set {
                this._hour = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint HighIntrusions {
            get {
                return this._highIntrusions;
            }
            set {
                this._highIntrusions = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint MediumIntrusions {
            get {
                return this._mediumIntrusions;
            }
            set {
                this._mediumIntrusions = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint LowIntrusions {
            get {
                return this._lowIntrusions;
            }
            set {
                this._lowIntrusions = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint PortScanIntrusions {
            get {
                return this._portScanIntrusions;
            }
            set {
                this._portScanIntrusions = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FWIDSHourlyStats {

        private List<FWIDSStats> _fWIDSStats;

        private string _date;

        public FWIDSHourlyStats() {
            this._fWIDSStats = new List<FWIDSStats>();
        }

        [XmlElementAttribute("FWIDSStats", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<FWIDSStats> FWIDSStats {
            get {
                return this._fWIDSStats;
            }
            set {
                this._fWIDSStats = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Date {
            get {
                return this._date;
            }
            set {
                this._date = value;
            }
        }
    }
}
