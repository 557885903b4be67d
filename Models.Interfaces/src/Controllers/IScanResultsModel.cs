// The threats the last scan found.
using System;

namespace Models.Interfaces.Controllers
{
    public interface IScanResultsModel
    {
        object Results { get; }

        event EventHandler ScanResultsChanged;

        void SaveResults();
    }
}
