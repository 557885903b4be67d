namespace Views.Application.MyZENVIVIO
{
    using System.Windows;

    using Unity;
    using ViewModels.Interfaces.Application.MyZENVIVIO.AccountInfo;
    
    /// <summary>
    /// Interaction logic for ChangeProductKeyView.xaml
    /// </summary>
    public sealed partial class ChangeProductKeyView : Window
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeProductKeyView"/> class.
        /// </summary>
        public ChangeProductKeyView()
        {
            // Must run before injection sets the DataContext.
            this.InitializeComponent();
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Sets the view's DataContext using the IoC container
        /// </summary>
        [Dependency]
        public IChangeProductKeyViewModel ViewModel
        {
            // Set-only, since Unity injects it by the Dependency attribute after construction.
            set
            {
                // The view model is wrapped rather than assigned directly so the window can show
                // before loading finishes; bindings resolve against the provider's result once it
                // is ready.
                this.DataContext = DataContextHelper.CreateAsyncObjectDataProvider(value);
            }
        }

        #endregion

        /// <summary>
        /// A typed key part is checked at once; Save asks again whether the key it makes can be saved.
        /// </summary>
        private void KeyPartChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            Commanding.CommandUtils.UpdateCanExecute();
        }
    }
}
