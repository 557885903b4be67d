/*
 * Update states 0 to 3, plus NotAllowed at 100 and Undefined at -1.
 */
namespace DataModel.Controllers.SoftwareUpdate
{
    public enum Status
    {
        Downloading,
        Applying,
        Cancelled,
        Done,
        NotAllowed = 100,
        Undefined = -1
    }
}
