// A web address the web filter blocked, and when.
namespace ZENVIVIO.Consumer.Schemas.WebFilterEvent {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    [GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WebFilterEvent {

        private string _eventDateTime;

        private string _url;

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
        public string Url {
            get {
                return this._url;
            }
            set {
                this._url = value;
            }
        }
    }
}
