/*
 * Email protocol, monitor and message-body enums; DefaultPort values are the standard TCP ports of
 * IMAP, POP3 and SMTP.
 */
namespace DataModel.Settings.EmailAV
{
    public enum DefaultPort
    {
        Imap = 143,
        Pop3 = 110,
        Smtp = 25
    }

    public enum EMailMonitor
    {
        Smtp = 0,
        Pop3 = 1,
        Imap = 2,
        /// <summary>
        /// Negative values mark no monitor or an unknown one, outside the 0 to 2 protocol range.
        /// </summary>
        None = -1,
        Unknowm = -2
    }

    public enum Text
    {
        Plain = 0,
        Rtf = 1,
        Html = 2,
        Other = 3
    }
}
