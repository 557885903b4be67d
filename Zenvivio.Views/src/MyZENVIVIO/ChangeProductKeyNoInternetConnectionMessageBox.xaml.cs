/*
 * Code-behind for a MetroWindow dialog whose content is defined in its XAML; the constructor only
 * loads that markup through InitializeComponent.
 */
namespace Views.Application.MyZENVIVIO
{
    #region Directives

    using System.Windows;
    using System.Windows.Controls;
    using Controls;

    #endregion

    /// <summary>
    ///     Interaction logic for
    ///     ChangeProductKeyNoInternetConnectionMessageBox.xaml
    /// </summary>
    public sealed partial class ChangeProductKeyNoInternetConnectionMessageBox : MetroWindow
    {
        public ChangeProductKeyNoInternetConnectionMessageBox()
        {
            InitializeComponent();
        }
    }
}
