using System.Xml.Serialization;
using System.Collections.Generic;

namespace ZENVIVIO.Consumer.Schemas.PatchInstallList
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class InstallingPatches
    {
        private List<InstallingPatchesPatch> _patch;

        public InstallingPatches()
        {
            this._patch = new System.Collections.Generic.List<InstallingPatchesPatch>();
        }

        [System.Xml.Serialization.XmlElementAttribute("Patch")]
        public System.Collections.Generic.List<InstallingPatchesPatch> Patch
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

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class InstallingPatchesPatch
    {
        private string _patchFileDigest;

        private int _patchStatus;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PatchFileDigest
        {
            get
            {
                return this._patchFileDigest;
            }
            set
            {
                this._patchFileDigest = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PatchStatus
        {
            get
            {
                return this._patchStatus;
            }
            set
            {
                this._patchStatus = value;
            }
        }
    }
}
