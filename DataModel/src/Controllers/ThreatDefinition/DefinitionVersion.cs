/*
 * Threat definition version kept either as a number or as a string, depending on which constructor
 * is used.
 */
namespace DataModel.Controllers.ThreatDefinition
{
    public class DefinitionVersion
    {
        public DefinitionVersion( uint version, string releaseDate )
        {
            ReleaseDate = releaseDate;
            Version = version;
            StrVersion = "";
        }

        public DefinitionVersion( string version, string releaseDate )
        {
            ReleaseDate = releaseDate;
            StrVersion = version;
            // A Version of 0 here matches a numeric version of 0, so Version alone cannot tell
            // which constructor ran.
            Version = 0;
        }

        public string ReleaseDate { get; private set; }

        public uint Version    { get; private set; }
        public string StrVersion { get; private set; }
    }
}
