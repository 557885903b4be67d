// The application's own settings: the product name and the beta update channel.
namespace Models.Interfaces.Application
{
    public interface IApplicationModel
    {
        string BetaVendor { get; }

        bool InstallBetaUpdates { get; }

        string Product { get; }

        void UpdateBetaInformation(bool useBeta, string vendorName);
    }
}
