/*
 * Kinds of scan; Quick is 0, the default value.
 */
namespace DataModel.Controllers.ScanControl
{
    public enum ScanType
    {
        Quick = 0,
        Full,
        Custom,
        MissedQuick,
        RightClick,
        FullAfterQuick
    }
}
