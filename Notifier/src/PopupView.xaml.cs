// Notifier.PopupView: the window the notification service shows its notifications and prompts in, at the bottom
// right of the work area above the taskbar, sliding in and out (SlideWindowBehavior, NotifyWindow.xaml.cs's
// DisplayState and FlashWindow).
namespace Notifier
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Interop;
    using System.Windows.Threading;

    public partial class PopupView : Window
    {
        /// <summary>
        /// How long a popup that asks nothing stays up, as long as a balloon tip (10 seconds).
        /// </summary>
        private static readonly TimeSpan PopupTimeout = TimeSpan.FromMilliseconds(10000);

        private bool dismissOnDeactivate;

        private bool dismissed;

        private DispatcherTimer hideTimer;

        public PopupView()
        {
            InitializeComponent();
            DisplayState = DisplayState.Hidden;
            SizeChanged += (sender, e) => PlaceAboveTaskbar();
            Loaded += OnLoaded;
            Deactivated += OnDeactivated;
            Closing += OnClosing;
            Closed += OnClosed;
        }

        /// <summary>
        /// A modal popup takes the focus and flashes to draw the user's attention; the others show without
        /// taking the focus from the window the user works in.
        /// </summary>
        public bool IsModal { get; set; }

        internal DisplayState DisplayState { get; private set; }

        public void Notify(object content)
        {
            Notify(content, null);
        }

        public void Notify(Uri source)
        {
            Notify(source, null);
        }

        public void Notify(object content, object extraData)
        {
            contentFrame.Navigate(content, extraData);
            ShowPopup();
        }

        public void Notify(Uri source, object extraData)
        {
            contentFrame.Navigate(source, extraData);
            ShowPopup();
        }

        /// <summary>
        /// Shows the content and returns when the window closes: the window's dialog result, or null when
        /// the popup was dismissed by the user clicking into another window.
        /// </summary>
        public bool? NotifyDialog(object content, bool dismiss)
        {
            contentFrame.Navigate(content);
            return ShowPopupDialog(dismiss);
        }

        public bool? NotifyDialog(Uri source)
        {
            contentFrame.Navigate(source);
            return ShowPopupDialog(false);
        }

        public bool? NotifyDialog(object content, object extraData)
        {
            contentFrame.Navigate(content, extraData);
            return ShowPopupDialog(false);
        }

        public bool? NotifyDialog(Uri source, object extraData)
        {
            contentFrame.Navigate(source, extraData);
            return ShowPopupDialog(false);
        }

        private void ShowPopup()
        {
            ShowActivated = IsModal;
            DisplayState = DisplayState.Opening;
            Show();
            hideTimer = new DispatcherTimer { Interval = PopupTimeout };
            hideTimer.Tick += (sender, e) => Close();
            hideTimer.Start();
        }

        private bool? ShowPopupDialog(bool dismiss)
        {
            dismissOnDeactivate = dismiss;
            ShowActivated = true;
            DisplayState = DisplayState.Opening;
            bool? result = ShowDialog();
            return dismissed ? null : result;
        }

        private void PlaceAboveTaskbar()
        {
            Rect workArea = SystemParameters.WorkArea;
            Left = workArea.Right - ActualWidth;
            Top = workArea.Bottom - ActualHeight;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            PlaceAboveTaskbar();
            DisplayState = DisplayState.Opened;
            if (IsModal)
            {
                Activate();
                NativeMethods.FlashWindow(new WindowInteropHelper(this).Handle, true);
            }
        }

        private void OnDeactivated(object sender, EventArgs e)
        {
            if (dismissOnDeactivate && DisplayState == DisplayState.Opened)
            {
                dismissed = true;
                Close();
            }
        }

        private void OnClosing(object sender, CancelEventArgs e)
        {
            DisplayState = DisplayState.Hiding;
        }

        private void OnClosed(object sender, EventArgs e)
        {
            DisplayState = DisplayState.Hidden;
            if (hideTimer != null)
            {
                hideTimer.Stop();
                hideTimer = null;
            }
        }
    }
}
