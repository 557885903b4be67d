/*
 * Mutable software update progress: bytes downloaded, file size, version and
 * SoftwareUpdate.Status, all set after construction.
 */
namespace DataModel.Controllers.SoftwareUpdate
{
    public sealed class SoftwareUpdateStatus
    {
        public SoftwareUpdateStatus()
        {
        }

        public uint DownloadedBytes { get; set; }

        public uint FileSizeBytes { get; set; }

        public string SoftwareVersion { get; set; }

        public Status Status { get; set; }
    }
}
