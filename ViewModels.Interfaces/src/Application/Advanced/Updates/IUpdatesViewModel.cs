using System.Windows.Input;

namespace ViewModels.Interfaces.Application.Advanced.Updates
{
    /// <summary>
    /// The updates settings page.
    /// </summary>
    public interface IUpdatesViewModel
    {
        ICommand EnableAutomaticWindowsUpdate { get; }
    }
}
