/*
 * Patch management definitions version record that holds version, date and directory as strings
 * set by the constructor, with no parsing or validation here.
 */
namespace DataModel.Controllers.PatchManagement
{
    public sealed class DefinitionsVersion
    {
        public DefinitionsVersion( string version, string date, string directory )
        {
            Version   = version;
            Date      = date;
            Directory = directory;
        }

        public string Date { get; private set; }

        public string Directory { get; private set; }

        public string Version { get; private set; }
    }
}
