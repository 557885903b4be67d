using System;

namespace DataModel.Controllers.ThreatDefinition
{
    /// <summary>
    /// Progress of a definitions merge, carried as a Merge.
    /// </summary>
    public sealed class MergeEventArgs : EventArgs
    {
        public MergeEventArgs( Status status, uint fileSizeBytes, uint downloadedBytes )
        {
            Merge = new Merge
            {
                Status          = status,
                FileSizeBytes   = fileSizeBytes,
                DownloadedBytes = downloadedBytes
            };
        }

        public Merge Merge { get; private set; }
    }
}
