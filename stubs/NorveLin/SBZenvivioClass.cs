// Stand-in for the [ComImport] coclass SBZenvivioClass of Zenvivio.ObjectModel.Interop.NorveLin (the service's
// version information): the service's version is this assembly's version, the engine's that of the plain threat
// engine the stand-in scans with.
using System.Reflection;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    public class SBZenvivioClass : ISBZenvivio, SBZenvivio
    {
        public virtual void GetZenvivioVersion(out string version) { sbyte r; GetZenvivioVersion_WithResult(out version, out r); }
        public virtual void GetBeetleVersion(out string version) { sbyte r; GetBeetleVersion_WithResult(out version, out r); }

        public virtual void GetZenvivioVersion_WithResult(out string version, out sbyte Result)
        {
            version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            Result = 1;
        }

        public virtual void GetBeetleVersion_WithResult(out string version, out sbyte Result)
        {
            version = ThreatEngine.EngineVersion;
            Result = 1;
        }
    }
}
