/*
 * Decides, from the running Windows version, which exception categories (services, gateways,
 * modern apps) the page shows and which explanatory text it displays. All four properties are set
 * once in the private constructor and have no change notification afterward. Unsupported platforms
 * and versions throw NotImplementedException, so the view model cannot be created there at all.
 */
using System;

namespace ViewModels.Application.Advanced.Firewall.ManageExceptions
{
    public sealed class ManageExceptionsViewModel : ObservableViewModel<ManageExceptionsViewModel>
    {
        // only this class can create instances
        private ManageExceptionsViewModel()
        {
            // Running the detection here guarantees that the flags and text are final before any
            // binding reads them.
            SetPropertiesForLocalOSVersion();
        }

        public bool ShowServicesRules { get; private set; }

        public bool ShowGatewaysRules { get; private set; }

        public bool ShowMetroAppsRules { get; private set; }

        /// <summary>
        /// Each InfoText line is joined with Environment.NewLine, so the line breaks in the
        /// displayed text are fixed here rather than decided by wrapping.
        /// </summary>
        public string InfoText { get; private set; }

        private void SetPropertiesForLocalOSVersion()
        {
            // Any platform other than Win32NT fails immediately, before the version number is
            // read.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                throw new NotImplementedException();

            int majorVersion = Environment.OSVersion.Version.Major;
            // Only major versions 5 and 6 are handled; any other major number reaches the default
            // branch and throws.
            switch (majorVersion)
            {
                // Major version 5 shows gateways only, and its text leaves out the services and
                // modern-app paragraphs.
                case 5:
                    ShowServicesRules = false;
                    ShowGatewaysRules = true;
                    ShowMetroAppsRules = false;
                    InfoText =
                        "These rules control your Firewall's behavior. You can" + Environment.NewLine +
                        "setup rules for specific apps. This is useful for games and" + Environment.NewLine +
                        "some chat software. Some software requires specific ports" + Environment.NewLine +
                        "to be opened. Communication defines how protocols (common" + Environment.NewLine +
                        "digital message formats) are handled. The Gateway" + Environment.NewLine +
                        "allows you to use Internet Connection Sharing over a" + Environment.NewLine +
                        "bridged connection.";
                    break;

                case 6:
                    // Within major version 6, the minor number selects the layout: 0 shows
                    // services and gateways, 1 shows services only, and any higher minor falls
                    // into default.
                    int minorVersion = Environment.OSVersion.Version.Minor;
                    switch (minorVersion)
                    {
                        case 0: //Vista
                            ShowServicesRules = true;
                            ShowGatewaysRules = true;
                            ShowMetroAppsRules = false;
                            InfoText =
                                "These rules control your Firewall's behavior. You can" + Environment.NewLine +
                                "setup rules for specific apps. This is useful for games and" + Environment.NewLine +
                                "some chat software. Services are separated out Windows" + Environment.NewLine +
                                "Services (SVCHost). Printers uses SVCHost to receive" + Environment.NewLine +
                                "documents. Some software requires specific ports to be" + Environment.NewLine +
                                "opened. Communication defines how protocols (common" + Environment.NewLine +
                                "digital message formats) are handled. The Gateway" + Environment.NewLine +
                                "allows you to use Internet Connection Sharing over a" + Environment.NewLine +
                                "bridged connection.";
                            break;

                        case 1: //Win 7
                            ShowServicesRules = true;
                            ShowGatewaysRules = false;
                            ShowMetroAppsRules = false;
                            InfoText =
                                "These rules control your Firewall's behavior. You can" + Environment.NewLine +
                                "setup rules for specific apps. This is useful for games and" + Environment.NewLine +
                                "some chat software. Services are separated out Windows" + Environment.NewLine +
                                "Services (SVCHost). Printers uses SVCHost to receive" + Environment.NewLine +
                                "documents. Some software requires specific ports to be" + Environment.NewLine +
                                "opened. Communication defines how protocols (common" + Environment.NewLine +
                                "digital message formats) are handled.";
                            break;

                        // For example, version 6.2 lands here and shows services and modern apps
                        // but hides gateways; so does any later 6.x.
                        default: //Win 8
                            ShowServicesRules = true;
                            ShowGatewaysRules = false;
                            ShowMetroAppsRules = true;
                            InfoText =
                                "These rules control your Firewall's behavior. You can" + Environment.NewLine +
                                "setup rules for specific apps. This is useful for games and" + Environment.NewLine +
                                "some chat software. Services are separated out Windows" + Environment.NewLine +
                                "Services (SVCHost). Printers uses SVCHost to receive" + Environment.NewLine +
                                "documents. Some software requires specific ports to be" + Environment.NewLine +
                                "opened. Communication defines how protocols (common" + Environment.NewLine +
                                "digital message formats) are handled. Modern UI Apps are" + Environment.NewLine +
                                "applications specific to the modern Windows UI.";
                            break;
                    }
                    break;

                default:
                    throw new NotImplementedException();
            }
        }
    }
}
