/*
 * A WPF page whose constructor only loads its markup through InitializeComponent.
 */
namespace Views.Application
{
    public sealed partial class MyZenvivioPage : System.Windows.Controls.Page
    {
        public MyZenvivioPage()
        {
            InitializeComponent();
        }
    }
}
