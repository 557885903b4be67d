// The program update settings and state.
using DataModel.Controllers.SoftwareUpdate;

namespace Models.Interfaces.Controllers
{
    public interface ISoftwareUpdateModel : IConfigurable
    {
        string Language { get; }

        string ProductCode { get; }

        string SoftwareUpdatePath { get; }

        Status Status { get; }

        UpdateStatus UpdateStatus { get; }

        /// <summary>
        /// UpdateVendor is the only member callers can set here; Language, ProductCode, the path,
        /// both statuses, Vendor and Version are read-only.
        /// </summary>
        string UpdateVendor { get; set; }

        string Vendor { get; }

        string Version { get; }
    }
}
