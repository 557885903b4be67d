using System;
using DataModel.Controllers.SoftwareUpdate;

namespace Interfaces.SoftwareUpdate
{
    /// <summary>
    /// Updates of the product itself: the local version, the download and its progress.
    /// </summary>
    public interface ISoftwareUpdate : IConfigurable<string>
    {
        string LocalVersionNumber { get; }

        string SoftwareUpdatePath { get; }

        UpdateStatus Status { get; }

        event EventHandler PreUpdate;

        event EventHandler<UpdateEventArgs> Update;

        void CancelDownload();

        void Download();
    }
}
