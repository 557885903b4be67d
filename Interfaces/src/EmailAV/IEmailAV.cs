/*
 * Contract for the e-mail scanner. Read-only properties expose the texts appended to inbound and
 * outbound mail, the bad-URL action, the attachment size limit and the undelivered-message texts.
 * The Scan methods check a body, an attachment buffer or text for bad URLs. QuarantineMessage and
 * ScanAttachmentBuffer take the data as a ref byte with a separate size argument.
 */
using System;
using DataModel.Controllers.EmailAV;

namespace Interfaces.EmailAV
{
    /// <summary>
    /// The service's e-mail scanner: its texts and limits, and the scans of bodies and attachments.
    /// </summary>
    public interface IEmailAV : IConfigurable<string>
    {
        string AppendedInboundText { get; }

        string AppendedOutboundText { get; }

        BadUrlAction BadUrlAction { get; }

        string CloseWindowMessage { get; }

        bool IsAppendedInboundTextEnabled { get; }

        bool IsAppendedOutboundTextEnabled { get; }

        bool IsBadUrlCheckEnabled { get; }

        uint MaxAttachmentSize { get; }

        State State { get; }

        string UndeliveredBodyText { get; }

        string UndeliveredSubjectPrefix { get; }

        event EventHandler<NotifyEventArgs> Notify;

        event EventHandler<StateChangedEventArgs> StateChanged;

        QuarantineMessageResult QuarantineMessage(string subject, string extension, ref byte buffer, uint bufferSize);

        ScanAttachmentResult ScanAttachmentBuffer(ref byte messageAttachment, uint originalBufferSize, string attachmentName, string dateTime, string subject);

        /// <summary>
        /// Unlike the attachment scan, the body arrives as a string, and TextType tells the scanner
        /// what kind of text it is.
        /// </summary>
        ScanBodyResult ScanBodyBuffer(TextType bodyType, string originalBody, string dateTime, string subject);

        string ScanForBadUrls(TextType type, string content);
    }
}
