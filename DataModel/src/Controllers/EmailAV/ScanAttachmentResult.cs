/*
 * Result of scanning one email attachment: the EmailAV.Action taken, the notification text and a
 * replacement buffer size, all set by the constructor.
 */
namespace DataModel.Controllers.EmailAV
{
    public sealed class ScanAttachmentResult
    {
        /// <summary>
        /// The size comes first in the parameter list, before action and text.
        /// </summary>
        public ScanAttachmentResult( uint replacementBufferSize, Action action, string notificationText )
        {
            Action                 = action;
            NotificationText       = notificationText;
            ReplacementBufferSize  = replacementBufferSize;
        }

        public Action Action { get; private set;}

        public string NotificationText { get; private set;}

        public uint ReplacementBufferSize { get; private set;}
    }
}
