namespace ViewModels.Interfaces.Application.Advanced.Privacy.SocialWatch
{
    /// <summary>
    /// One social network scanner shown on the social watch page.
    /// </summary>
    public interface ISocialNetworkScannerViewModel
    {
    }
}
