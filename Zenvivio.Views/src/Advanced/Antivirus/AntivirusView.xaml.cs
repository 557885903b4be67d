/*
 * WPF code-behind for an antivirus view that loads its XAML and gets its view model from Unity,
 * which becomes the data context.
 */
using System.Windows;
using System.Windows.Controls;
using Unity;
using ViewModels.Interfaces.Application.Advanced.Antivirus;
using ViewModels.Interfaces.Application.Advanced.Antivirus;
using MessageBox = System.Windows.MessageBox;


namespace Views.Application.Advanced.Antivirus
{
    /// <summary>
    /// Interaction logic for AntivirusView.xaml
    /// </summary>
    public sealed partial class AntivirusView
    {
        public AntivirusView()
        {
            InitializeComponent();
           }

        /// <summary>
        /// Unity fills this write-only property after the constructor has run, so bindings have no
        /// data context until then.
        /// </summary>
        [Dependency]
        public IAntivirusViewModel ViewModel
        {
            set
            {
                if (value != DataContext)
                {
                    // Bindings see the wrapper made by DataContextHelper, not the view model
                    // itself.
                    DataContext = DataContextHelper.CreateAsyncObjectDataProvider(value);
                }
            }
        }
    }
}
