// Infrastructure.UserInterface.Utils: the visual-tree and dialog helpers the tray notification views (TrayNotifications.Views) and the
// application views (Zenvivio.Views) call.
namespace Infrastructure.UserInterface.Utils
{
    using System;
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Media.Media3D;

    public static class Utils
    {
        /// <summary>
        /// Shows a new window of type T as a modal dialog over the application's main window. A null title
        /// keeps the window's own; a null data context keeps the one the window sets itself.
        /// </summary>
        public static bool? ShowDialog<T>(string title = null, object dataContext = null) where T : Window, new()
        {
            return ShowDialog(new T(), title, dataContext);
        }

        /// <summary>
        /// Shows a new window of the given type as a modal dialog over the application's main window.
        /// </summary>
        public static bool? ShowDialog(Type windowType)
        {
            return ShowDialog((Window)Activator.CreateInstance(windowType), null, null);
        }

        /// <summary>
        /// The nearest ancestor of type T, walking the visual tree (the logical tree for content elements
        /// such as a Hyperlink); null when there is none.
        /// </summary>
        public static T FindAncestor<T>(this DependencyObject element) where T : DependencyObject
        {
            DependencyObject current = element == null ? null : GetParent(element);
            while (current != null)
            {
                T match = current as T;
                if (match != null)
                {
                    return match;
                }

                current = GetParent(current);
            }

            return null;
        }

        /// <summary>
        /// The first element of type T below the given one in the visual tree, depth first; null when
        /// there is none.
        /// </summary>
        public static T FindVisualChild<T>(this DependencyObject parent) where T : DependencyObject
        {
            if (parent == null || !(parent is Visual || parent is Visual3D))
            {
                return null;
            }

            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                T match = child as T ?? FindVisualChild<T>(child);
                if (match != null)
                {
                    return match;
                }
            }

            return null;
        }

        /// <summary>
        /// The first visual of type T in the element's visual tree, breadth first; the element itself
        /// is a candidate when includeSelf is set.
        /// </summary>
        public static T FindDescendantOfType<T>(this Visual element, bool includeSelf) where T : Visual
        {
            if (element == null)
            {
                return null;
            }

            if (includeSelf && element is T)
            {
                return (T)element;
            }

            var pending = new System.Collections.Generic.Queue<DependencyObject>();
            pending.Enqueue(element);
            while (pending.Count > 0)
            {
                DependencyObject current = pending.Dequeue();
                int count = VisualTreeHelper.GetChildrenCount(current);
                for (int i = 0; i < count; i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(current, i);
                    T match = child as T;
                    if (match != null)
                    {
                        return match;
                    }

                    pending.Enqueue(child);
                }
            }

            return null;
        }

        private static bool? ShowDialog(Window window, string title, object dataContext)
        {
            if (title != null)
            {
                window.Title = title;
            }

            if (dataContext != null)
            {
                window.DataContext = dataContext;
            }

            Application application = Application.Current;
            Window mainWindow = application == null ? null : application.MainWindow;
            if (mainWindow != null && mainWindow != window && mainWindow.IsVisible)
            {
                window.Owner = mainWindow;
            }

            return window.ShowDialog();
        }

        private static DependencyObject GetParent(DependencyObject element)
        {
            if (element is Visual || element is Visual3D)
            {
                DependencyObject parent = VisualTreeHelper.GetParent(element);
                if (parent != null)
                {
                    return parent;
                }
            }

            return LogicalTreeHelper.GetParent(element);
        }
    }
}
