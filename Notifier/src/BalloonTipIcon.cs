namespace Notifier
{
    /// <summary>
    /// The icon shown on a balloon notification.
    /// </summary>
    public enum BalloonTipIcon
    {
        /// <summary>
        /// No icon.
        /// </summary>
        None = 0,

        /// <summary>
        /// An information icon.
        /// </summary>
        Info = 1,

        /// <summary>
        /// A warning icon.
        /// </summary>
        Warning = 2,

        /// <summary>
        /// An error icon.
        /// </summary>
        Error = 3,
    }
}
