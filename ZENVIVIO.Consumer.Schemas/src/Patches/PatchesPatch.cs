// Schema class of one Patch entry of a Patches list; the client reads none of its content.
using System.Xml.Serialization;

namespace ZENVIVIO.Consumer.Schemas.Patches
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class PatchesPatch
    {
    }
}
