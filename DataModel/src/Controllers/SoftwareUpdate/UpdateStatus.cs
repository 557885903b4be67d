/*
 * Downloaded flag and version; the constructor turns any nonzero sbyte into true, so -1 and 1 both
 * mean downloaded.
 */
namespace DataModel.Controllers.SoftwareUpdate
{
    public sealed class UpdateStatus
    {
        public UpdateStatus( sbyte isDownloaded, string version )
        {
            IsDownloaded = (0 != isDownloaded);
            Version = version;
        }

        public bool IsDownloaded { get; set; }

        public string Version { get; set; }
    }
}
