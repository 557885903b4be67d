// The active space of the overview: the product's web page for this install, shown only while the
// page can be reached.
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Models.Interfaces.Controllers;
using Unity;
using ViewModels.Properties;

namespace ViewModels.Application.Overview.ActiveSpace
{
    public sealed class ActiveSpaceViewModel : ObservableViewModel<ActiveSpaceViewModel>
    {
        private const int flagIccForceConnection = 1;

        private bool isAvailable;
        private IRegistrationModel registrationModel;
        private ISoftwareUpdateModel softwareUpdateModel;
        private string url;

        private ActiveSpaceViewModel()
        {
        }

        [Dependency]
        public IRegistrationModel RegistrationModel
        {
            set
            {
                if (value != registrationModel)
                {
                    registrationModel = value;
                    registrationModel.RegistrationStatusChanged += (o, e) => Refresh();
                    Refresh();
                }
            }
        }

        [Dependency]
        public ISoftwareUpdateModel SoftwareUpdateModel
        {
            set
            {
                if (value != softwareUpdateModel)
                {
                    softwareUpdateModel = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// True once the page answered; the view hides the space otherwise.
        /// </summary>
        public bool IsAvailable
        {
            get { return isAvailable; }
            private set
            {
                if (value != isAvailable)
                {
                    isAvailable = value;
                    OnPropertyChanged("IsAvailable");
                }
            }
        }

        /// <summary>
        /// The page for this product, version and registration status.
        /// </summary>
        public string Url
        {
            get { return url; }
            private set
            {
                if (value != url)
                {
                    url = value;
                    OnPropertyChanged("Url");
                }
            }
        }

        /// <summary>
        /// Builds the page address and checks in the background whether it can be reached.
        /// </summary>
        private void Refresh()
        {
            if (registrationModel == null || softwareUpdateModel == null)
            {
                return;
            }

            Url = string.Format(CultureInfo.InvariantCulture, Resources.ActiveSpaceUrlFormat, softwareUpdateModel.ProductCode, softwareUpdateModel.Version, (int)registrationModel.RegistrationStatus);
            string page = url;
            Task.Factory.StartNew(() => IsAvailable = CanReach(page), CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default);
        }

        private static bool CanReach(string page)
        {
            try
            {
                return NativeMethods.InternetCheckConnection(page, flagIccForceConnection, 0);
            }
            catch (Exception e)
            {
                log.Warn("The active space could not be checked.", e);
                return false;
            }
        }
    }
}
