/*
 * Social watch scan interval whose value is the number of hours, from 1 to 24.
 */
namespace DataModel.Settings.SocialWatch
{
    public enum ScanInterval
    {
        OneHour = 1,
        TwoHours = 2,
        FourHours = 4,
        TwelveHours = 12,
        TwentyFourHours = 24,
    }
   
}
