/*
 * Active protection event kinds; Unspecified is 0, the default.
 */
namespace DataModel.Settings.ActiveProtection
{
    public enum EventType
    {
        Unspecified = 0,
        Prompt,
        Notify,
        AutoProcess
    }
}
