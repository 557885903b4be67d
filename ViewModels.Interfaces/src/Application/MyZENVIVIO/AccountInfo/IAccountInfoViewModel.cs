namespace ViewModels.Interfaces.Application.MyZENVIVIO.AccountInfo
{
    /// <summary>
    /// The account information page.
    /// </summary>
    public interface IAccountInfoViewModel
    {
    }
}
