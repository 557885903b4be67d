// The versions of the scan engines.
namespace Models.Interfaces.Controllers
{
    public interface IZenvivioModel
    {
        string BeetleVersion { get; }

        string Version { get; }
    }
}
