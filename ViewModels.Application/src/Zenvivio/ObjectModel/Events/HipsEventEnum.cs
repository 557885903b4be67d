// The authority level a HIPS program entry carries; the manage HIPS list writes its exceptions with it.
namespace Zenvivio.ObjectModel.Events
{
    public enum HipsEventEnum
    {
        ExtremelyUntrusted = 0
    }
}
