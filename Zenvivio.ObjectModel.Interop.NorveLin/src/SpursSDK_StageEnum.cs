/*
 * Release stages numbered 0 to 3, with Release as 0, so a default value of this type means
 * Release.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    /// <summary>
    /// Enumeration SpursSDK_StageEnum
    /// </summary>
    public enum SpursSDK_StageEnum {

        SpursSDK_StageRelease = 0,

        SpursSDK_StagePreRelease = 1,

        SpursSDK_StageBeta = 2,

        SpursSDK_StagePreBeta = 3,
    }
}
