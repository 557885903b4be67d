namespace ViewModels.Interfaces.Application.Advanced.Email
{
    /// <summary>
    /// The email protection settings page.
    /// </summary>
    public interface IEmailViewModel
    {
    }
}
