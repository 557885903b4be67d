// Notifier.NotifyIcon: the icon in the notification area, as a WPF element (Icon, Visibility, ContextMenu) over the
// Windows Forms notify icon, with balloon tips that execute a command when clicked.
namespace Notifier
{
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Dispose must be called to hide and release the wrapped Windows Forms tray icon; the WPF
    /// element itself owns no other resources here.
    /// </summary>
    public class NotifyIcon : FrameworkElement, IDisposable
    {
        /// <summary>
        /// A change callback converts each new value and pushes it to the tray icon. The default is
        /// null.
        /// </summary>
        public static readonly DependencyProperty IconProperty = DependencyProperty.Register(
            "Icon",
            typeof(ImageSource),
            typeof(NotifyIcon),
            new FrameworkPropertyMetadata(null, OnIconChanged));

        private readonly System.Windows.Forms.NotifyIcon trayIcon = new System.Windows.Forms.NotifyIcon();

        /// <summary>
        /// Holds only the command of the latest ShowBalloonTip call. It is cleared when that
        /// balloon is clicked or closes.
        /// </summary>
        private ICommand balloonClickCommand;

        public NotifyIcon()
        {
            trayIcon.MouseUp += OnTrayIconMouseUp;
            trayIcon.BalloonTipClicked += OnBalloonTipClicked;
            // Once a balloon has closed, a later click finds no command to run.
            trayIcon.BalloonTipClosed += (sender, e) => balloonClickCommand = null;
        }

        public ImageSource Icon
        {
            get { return (ImageSource)GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }

        /// <summary>
        /// Shows a balloon over the icon; clicking it executes the command (when given and executable).
        /// </summary>
        public void ShowBalloonTip(int timeout, string title, string message, BalloonTipIcon icon, ICommand clickCommand)
        {
            // Overwrites any command still pending from an earlier balloon. Null title or message
            // become empty strings before reaching Windows Forms.
            balloonClickCommand = clickCommand;
            trayIcon.ShowBalloonTip(timeout, title ?? string.Empty, message ?? string.Empty, ToToolTipIcon(icon));
        }

        public void Dispose()
        {
            trayIcon.Visible = false;
            trayIcon.Dispose();
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Visibility has no callback of its own here, so its changes are caught in this
            // override. Both Hidden and Collapsed hide the tray icon.
            if (e.Property == VisibilityProperty)
            {
                trayIcon.Visible = (Visibility)e.NewValue == Visibility.Visible;
            }
        }

        private static void OnIconChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var notifyIcon = (NotifyIcon)d;
            // A value that is not a BitmapSource gives null, and null removes the tray icon's
            // image.
            notifyIcon.trayIcon.Icon = ToDrawingIcon(e.NewValue as BitmapSource);
        }

        private static System.Drawing.Icon ToDrawingIcon(BitmapSource source)
        {
            if (source == null)
            {
                return null;
            }

            // Encodes the WPF bitmap as PNG into memory and decodes it again with System.Drawing.
            // The stream is rewound so the Bitmap reads from its start.
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(source));
            using (var stream = new MemoryStream())
            {
                encoder.Save(stream);
                stream.Position = 0;
                using (var bitmap = new System.Drawing.Bitmap(stream))
                {
                    // The icon is made from the bitmap's handle before the using block disposes
                    // the bitmap.
                    return System.Drawing.Icon.FromHandle(bitmap.GetHicon());
                }
            }
        }

        private static System.Windows.Forms.ToolTipIcon ToToolTipIcon(BalloonTipIcon icon)
        {
            switch (icon)
            {
                case BalloonTipIcon.Info:
                    return System.Windows.Forms.ToolTipIcon.Info;
                case BalloonTipIcon.Warning:
                    return System.Windows.Forms.ToolTipIcon.Warning;
                case BalloonTipIcon.Error:
                    return System.Windows.Forms.ToolTipIcon.Error;
                // Any value other than Info, Warning and Error gives a balloon with no icon.
                default:
                    return System.Windows.Forms.ToolTipIcon.None;
            }
        }

        private void OnTrayIconMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a right-button release opens the menu, and only when a ContextMenu is set.
            // Other buttons do nothing here.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && ContextMenu != null)
            {
                // MousePoint opens the menu at the cursor, where the tray icon was clicked.
                ContextMenu.Placement = PlacementMode.MousePoint;
                ContextMenu.IsOpen = true;
            }
        }

        private void OnBalloonTipClicked(object sender, EventArgs e)
        {
            // The field is cleared before the command runs, so each balloon's command runs at most
            // once, even if it shows a new balloon that sets the field again. A command whose
            // CanExecute(null) is false is dropped.
            ICommand command = balloonClickCommand;
            balloonClickCommand = null;
            if (command != null && command.CanExecute(null))
            {
                command.Execute(null);
            }
        }
    }
}
