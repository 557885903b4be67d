namespace Notifier
{
    #region Using Directives

    using System;
    using System.Runtime.InteropServices;

    #endregion

    /// <summary>
    /// The current state of display of the dialog.
    /// </summary>
    internal enum DisplayState
    {
        /// <summary>
        /// The window is opening.
        /// </summary>
        Opening = 0,

        /// <summary>
        /// The window is open.
        /// </summary>
        Opened = 1,

        /// <summary>
        /// The window is hiding.
        /// </summary>
        Hiding = 2,

        /// <summary>
        /// The window is hidden.
        /// </summary>
        Hidden = 3,
    }

    internal static class NativeMethods
    {
        #region Public Methods

        /// <summary>
        /// Flashes the window's caption and taskbar button once to draw the user's attention. A
        /// true bInvert toggles the flash state, and the return value reports whether the window
        /// was active before the call.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool FlashWindow(IntPtr hwnd, bool bInvert);

        #endregion
    }
}
