/*
 * Kinds of email body text: plain, RTF, HTML or other.
 */
namespace DataModel.Controllers.EmailAV
{
    public enum TextType
    {
        Plain,
        Rtf,
        Html,
        Other
    }
}
