// Schema class of one EmailPMNotification entry of the patch management policy; the client reads none of its content.
namespace ZENVIVIO.Consumer.Schemas.Policy
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class PolicyPatchManagementEmailPMNotification
    {
    }
}
