/*
 * Mutable definitions download progress: bytes downloaded, file size and ThreatDefinition.Status,
 * whose default is Downloading.
 */
namespace DataModel.Controllers.ThreatDefinition
{
    public sealed class Merge
    {
        public Merge()
        {
        }

        public uint DownloadedBytes { get; set; }

        public uint FileSizeBytes { get; set; }

        public Status Status { get; set; }
    }
}
