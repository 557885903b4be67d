/*
 * Wraps one download progress report for the Update event of ISoftwareUpdate. The constructor
 * copies its four values into a single SoftwareUpdateStatus, exposed as Status.
 */
using System;
using DataModel.Controllers.SoftwareUpdate;

namespace Interfaces.SoftwareUpdate
{
    /// <summary>
    /// Progress of a product update download, read into the data-model SoftwareUpdateStatus.
    /// </summary>
    public sealed class UpdateEventArgs : EventArgs
    {
        /// <summary>
        /// Byte counts are uint, so one report can express sizes up to 4294967295 bytes.
        /// </summary>
        public UpdateEventArgs(string softwareVersion, Status status, uint fileSizeBytes, uint downloadedBytes)
        {
            Status = new SoftwareUpdateStatus
            {
                SoftwareVersion = softwareVersion,
                Status = status,
                FileSizeBytes = fileSizeBytes,
                DownloadedBytes = downloadedBytes
            };
        }

        public SoftwareUpdateStatus Status { get; private set; }
    }
}
