namespace ViewModels.Interfaces.Application.Advanced.Antivirus
{
    /// <summary>
    /// The antivirus settings page.
    /// </summary>
    public interface IAntivirusViewModel
    {
    }
}
