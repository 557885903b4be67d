using System.Diagnostics;
using System.Reflection;
using Commands;
using Infrastructure;
using Infrastructure.UserInterface.Utils;
using Unity;
using ViewModels.Application.MyZENVIVIO.Support;
using ViewModels.Interfaces.Application.MyZENVIVIO.AccountInfo;
using ViewModels.Interfaces.Application.MyZENVIVIO.Support;
using Views.Application;
using Views.Application.MyZENVIVIO;
using Views.Helpers;
using Views.Properties;

namespace Views.CommandHandlers
{
    /// <summary>
    /// Wires the account and help commands of the My Zenvivio page to their dialogs and web pages once, when the
    /// singleton is first created. The program builds the instance up, which gives it the view models the dialogs
    /// show.
    /// </summary>
    public sealed class AccountInfoCommandHandlers : Singleton<AccountInfoCommandHandlers>
    {
        #region Singleton

        private AccountInfoCommandHandlers()
        {
            InitializeCommandHandlers();
        }

        public static AccountInfoCommandHandlers GetInstance()
        {
            return Instance;
        }

        #endregion Singleton

        /// <summary>
        /// The view model of the change product key dialog; set when the program builds this instance up.
        /// </summary>
        [Dependency]
        public IChangeProductKeyViewModel ChangeProductKeyViewModel { get; set; }

        /// <summary>
        /// The view model of the support tools dialog; set when the program builds this instance up.
        /// </summary>
        [Dependency]
        public ISupportToolsViewModel SupportToolsViewModel { get; set; }

        [Obfuscation(Exclude = false)]
        static bool CanExecuteAlways(object parameter)
        {
            return true;
        }

        [Obfuscation(Exclude = false)]
        void ExecuteChangeProductKeyCommand(object parameter)
        {
            // The new key is checked with the licence server, so the dialog opens only while online.
            if (InternetHelper.IsInternetConnected())
            {
                Utils.ShowDialog<ChangeProductKeyView>(null, ChangeProductKeyViewModel);
            }
            else
            {
                Utils.ShowDialog<ChangeProductKeyNoInternetConnectionMessageBox>();
            }
        }

        [Obfuscation(Exclude = false)]
        static void ExecuteRenewSubscriptionCommand(object parameter)
        {
            OpenWebPage(Resources.RenewSubscriptionUrl, typeof(BuyOrRenewNoInternetConnectionMessageBox));
        }

        [Obfuscation(Exclude = false)]
        static void ExecuteUpgradeCommand(object parameter)
        {
            OpenWebPage(Resources.UpgradeUrl, typeof(UpgradeNoInternetConnectionMessageBox));
        }

        [Obfuscation(Exclude = false)]
        static void ExecuteAboutCommand(object parameter)
        {
            Utils.ShowDialog<AboutBoxView>(null, AboutBoxViewModel.Instance);
        }

        [Obfuscation(Exclude = false)]
        void ExecuteSupportToolsCommand(object parameter)
        {
            Utils.ShowDialog<SupportToolsView>(null, SupportToolsViewModel);
        }

        [Obfuscation(Exclude = false)]
        static void ExecuteSupportCenterCommand(object parameter)
        {
            OpenWebPage(Resources.SupportCenterUrl, typeof(NoInternetConnectionMessageBox));
        }

        [Obfuscation(Exclude = false)]
        static void ExecuteUserGuideCommand(object parameter)
        {
            OpenWebPage(Resources.UserGuideUrl, typeof(NoInternetConnectionMessageBox));
        }

        [Obfuscation(Exclude = false)]
        static void ExecuteGoToProductWebSiteCommand(object parameter)
        {
            OpenWebPage(Resources.ProductWebSiteUrl, typeof(NoInternetConnectionMessageBox));
        }

        /// <summary>
        /// The parameter is the question typed on the help and support page.
        /// </summary>
        [Obfuscation(Exclude = false)]
        static void ExecuteRunKnowledgeBaseQueryCommand(object parameter)
        {
            var query = System.Uri.EscapeDataString((parameter as string ?? string.Empty).Trim());
            OpenWebPage(string.Format(Resources.KnowledgeBaseQueryUrlFormat, query), typeof(NoInternetConnectionMessageBox));
        }

        /// <summary>
        /// Opens the page in the default browser while online; offline it shows the given message box instead.
        /// </summary>
        [Obfuscation(Exclude = false)]
        static void OpenWebPage(string url, System.Type noInternetConnectionMessageBox)
        {
            if (InternetHelper.IsInternetConnected())
            {
                using (Process.Start(url)) { }
            }
            else
            {
                Utils.ShowDialog(noInternetConnectionMessageBox);
            }
        }

        /// <summary>
        /// Each call adds to the shared commands, so running this a second time would make every command fire twice.
        /// </summary>
        [Obfuscation(Exclude = false)]
        void InitializeCommandHandlers()
        {
            ViewCommands.ChangeProductKey.CanExecuteHandler += CanExecuteAlways;
            ViewCommands.ChangeProductKey.ExecuteHandler += ExecuteChangeProductKeyCommand;
            ViewCommands.RenewSubscription.CanExecuteHandler += CanExecuteAlways;
            ViewCommands.RenewSubscription.ExecuteHandler += ExecuteRenewSubscriptionCommand;
            ViewCommands.Upgrade.CanExecuteHandler += CanExecuteAlways;
            ViewCommands.Upgrade.ExecuteHandler += ExecuteUpgradeCommand;
            ViewCommands.About.CanExecuteHandler += CanExecuteAlways;
            ViewCommands.About.ExecuteHandler += ExecuteAboutCommand;
            ViewCommands.SupportTools.CanExecuteHandler += CanExecuteAlways;
            ViewCommands.SupportTools.ExecuteHandler += ExecuteSupportToolsCommand;
            ViewCommands.SupportCenter.CanExecuteHandler += CanExecuteAlways;
            ViewCommands.SupportCenter.ExecuteHandler += ExecuteSupportCenterCommand;
            ViewCommands.UserGuide.CanExecuteHandler += CanExecuteAlways;
            ViewCommands.UserGuide.ExecuteHandler += ExecuteUserGuideCommand;
            ViewCommands.GoToProductWebSite.CanExecuteHandler += CanExecuteAlways;
            ViewCommands.GoToProductWebSite.ExecuteHandler += ExecuteGoToProductWebSiteCommand;
            ViewCommands.RunKnowledgeBaseQuery.CanExecuteHandler += CanExecuteAlways;
            ViewCommands.RunKnowledgeBaseQuery.ExecuteHandler += ExecuteRunKnowledgeBaseQueryCommand;
        }
    }
}
