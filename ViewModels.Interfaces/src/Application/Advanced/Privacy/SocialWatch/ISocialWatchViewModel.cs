namespace ViewModels.Interfaces.Application.Advanced.Privacy.SocialWatch
{
    /// <summary>
    /// The social watch page.
    /// </summary>
    public interface ISocialWatchViewModel
    {
    }
}
