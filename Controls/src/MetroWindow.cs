// The application's window base: MainView and the message boxes derive from it.
using System.Windows;

namespace Controls
{
    /// <summary>
    /// A window of the application; it keeps the look of a plain <see cref="Window" />.
    /// </summary>
    public class MetroWindow : Window
    {
    }
}
