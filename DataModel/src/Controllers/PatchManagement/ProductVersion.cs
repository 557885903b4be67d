/*
 * Product version and build number kept as plain strings, both set by the constructor and
 * read-only from outside.
 */
namespace DataModel.Controllers.PatchManagement
{
    public sealed class ProductVersion
    {
        public ProductVersion( string version, string build )
        {
            Version = version;
            Build   = build;
        }

        public string Build { get; private set; }

        public string Version { get; private set; }
    }
}
