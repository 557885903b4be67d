namespace DataModel.Controllers.ActiveProtection
{
    /// <summary>
    /// How active protection answers a known bad application, as its configuration
    /// (APConfig.KnownBadApplicationResponseEnum) holds it: stop it and tell the user, or handle it
    /// quietly.
    /// </summary>
    public enum KnownBadApplicationResponseEnum
    {
        InterceptNotification = 0,
        QuietMode = 1
    }
}
