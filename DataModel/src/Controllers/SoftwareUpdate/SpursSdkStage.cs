/*
 * Release stages, from Release at 0 to PreBeta at 3.
 */
namespace DataModel.Controllers.SoftwareUpdate
{
    public enum SpursSdkStage
    {
        Release,
        PreRelease,
        Beta,
        PreBeta
    }
}
