/*
 * Email client kinds; Unknown is 0, so it is the default.
 */
namespace DataModel.Settings.EmailAV
{
    public enum Client
    {
        Unknown,
        Outlook,
        OutlookExpress,
        WindowsLiveMail
    }
}
