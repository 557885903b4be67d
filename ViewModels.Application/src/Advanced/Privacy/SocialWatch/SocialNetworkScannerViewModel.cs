// A social network scanner on the social watch page: who is signed in, and signing in and out.
using System;
using System.Windows.Input;
using Commanding;
using SocialWatch.Authentication;
using SocialWatch.Configuration;
using ViewModels.Interfaces.Application.Advanced.Privacy.SocialWatch;

namespace ViewModels.Application.Advanced.Privacy.SocialWatch
{
    /// <summary>
    /// Shows whether one social network plug-in is signed in, and lets the user sign in or out
    /// through it. Authenication is assigned from outside after construction and may stay null, in
    /// which case neither command can run, IsSignedIn is false and UserName is empty. IsSignedIn
    /// and UserName hold no state of their own and are read live from the plug-in, so each command
    /// re-announces both after calling it.
    /// </summary>
    public sealed class SocialNetworkScannerViewModel : ViewModelBase, ISocialNetworkScannerViewModel
    {
        private readonly RelayCommand signInCommand = new RelayCommand();
        private readonly RelayCommand signOutCommand = new RelayCommand();

        public SocialNetworkScannerViewModel()
        {
            // Sign-in is offered only with a plug-in that is not yet authorised; the sign-out test
            // below is its mirror image.
            signInCommand.CanExecuteHandler += o => Authenication != null && !Authenication.IsAuthorized;
            signInCommand.ExecuteHandler += o =>
                                            {
                                                Authenication.Authenticate(true);
                                                // Raised after the plug-in call returns, so bindings
                                                // re-read the new state.
                                                OnSignInChanged();
                                            };
            signOutCommand.CanExecuteHandler += o => Authenication != null && Authenication.IsAuthorized;
            signOutCommand.ExecuteHandler += o =>
                                             {
                                                 Authenication.Logout();
                                                 OnSignInChanged();
                                             };
        }

        /// <summary>
        /// The sign-in plug-in; null when none was found.
        /// </summary>
        public IAuthentication Authenication { get; set; }

        /// <summary>
        /// The configuration plug-in; null when none was found.
        /// </summary>
        public IConfiguration Configuration { get; set; }

        public bool IsSignedIn
        {
            get { return Authenication != null && Authenication.IsAuthorized; }
        }

        public ICommand SignIn
        {
            get { return signInCommand; }
        }

        public ICommand SignOut
        {
            get { return signOutCommand; }
        }

        public string UserName
        {
            // Empty rather than null when nobody is signed in, so a bound label shows blank.
            get { return IsSignedIn ? Authenication.UserName : String.Empty; }
        }

        private void OnSignInChanged()
        {
            OnPropertyChanged("IsSignedIn");
            OnPropertyChanged("UserName");
        }
    }
}
