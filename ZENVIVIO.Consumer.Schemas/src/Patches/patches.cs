using System.Xml.Serialization;
using System.Collections.Generic;

namespace ZENVIVIO.Consumer.Schemas.Patches
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Patches
    {
        private List<PatchesPatch> _patch;

        public Patches()
        {
            this._patch = new System.Collections.Generic.List<PatchesPatch>();
        }

        [System.Xml.Serialization.XmlElementAttribute("Patch")]
        public System.Collections.Generic.List<PatchesPatch> Patch
        {
            get
            {
                return this._patch;
            }
            set
            {
                this._patch = value;
            }
        }
    }
}
