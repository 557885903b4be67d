// The scan-complete card's resource object (key SensitiveResources in ScanCompleteCard.xaml); no member of it is read.
namespace Views.Application.Overview.Scan.Resources
{
    /// <summary>
    /// Held in the scan-complete card's resources under the key SensitiveResources.
    /// </summary>
    public sealed class SensitiveResources
    {
    }
}
