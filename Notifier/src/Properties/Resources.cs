// Notifier.Properties.Resources: the tray icon the notifier shows. The product's icon file is not among the
// sources, so the system's application icon stands in for it.
namespace Notifier.Properties
{
    using System.Drawing;

    internal static class Resources
    {
        internal static Icon DefaultIcon
        {
            get { return SystemIcons.Application; }
        }
    }
}
