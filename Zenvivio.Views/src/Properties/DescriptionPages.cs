// Views.Properties.DescriptionPages: the parameter an overview card section passes when it is clicked.
namespace Views.Properties
{
    /// <summary>
    /// Which tab of the Advanced page describes a section of the overview card: the index, as text, that
    /// ApplicationCommands.NavigateToAdvanced selects (see AdvancedPage.xaml).
    /// </summary>
    public static class DescriptionPages
    {
        public static readonly string AntivirusDescription = "0";

        public static readonly string FirewallDescription = "2";

        public static readonly string UpdatesDescription = "4";
    }
}
