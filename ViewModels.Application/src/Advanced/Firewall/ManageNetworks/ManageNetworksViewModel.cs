/*
 * Declares a view model that has only a private, empty constructor and no members of its own.
 */
namespace ViewModels.Application.Advanced.Firewall.ManageNetworks
{
    public sealed class ManageNetworksViewModel : ObservableViewModel< ManageNetworksViewModel >
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        private ManageNetworksViewModel()
        {
            
        }

        #endregion
    }
}
