/*
 * Declares a COM interface through which managed code drives a native email component. It reads
 * and writes its XML configuration, scans attachment buffers and message bodies, checks text for
 * bad URLs, quarantines messages and fetches notification texts. Each operation appears twice:
 * once plain, and once with a _WithResult suffix that adds a trailing out sbyte Result. The
 * interface is IUnknown-based, so calls are dispatched through the native vtable by position, and
 * the declaration order here must match the native layout exactly.
 */
using System;
using System.Runtime.InteropServices;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	/// <summary>
	/// The Guid is the IID requested through QueryInterface when a COM object is cast to this
	/// interface; if it changes, the cast fails.
	/// </summary>
	[Guid("C2582700-05E6-4FD2-9EF9-80B13128624C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface ISBEmailAV
	{
		/// <summary>
		/// Every method returns void, so the runtime turns a failing HRESULT into a thrown
		/// exception instead of returning it to the caller.
		/// </summary>
		void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);

		void SetConfig([MarshalAs(UnmanagedType.BStr), In] string ConfigXml);

		void GetEmailAVState(out SBEmailAV_StateEnum EmailAVState);

		/// <summary>
		/// Pass the first element of a byte array by reference. Native code then receives a pointer
		/// to the buffer and, because of [In][Out], may rewrite it in place. OriginalBufferSize is
		/// the only length the native side gets, so it must not exceed the array's length.
		/// pReplacementBufferSize is returned separately from that input size.
		/// </summary>
		void ScanAttachmentBuffer([In] [Out] ref byte MessageAttachment, [In] uint OriginalBufferSize, [In] [MarshalAs(UnmanagedType.BStr)] string AttachmentName, [In] [MarshalAs(UnmanagedType.BStr)] string DateTime, [In] [MarshalAs(UnmanagedType.BStr)] string Subject, out uint pReplacementBufferSize, out SBEmailAV_ActionEnum pActionEnum, [MarshalAs(UnmanagedType.BStr)] out string pNotificationText);

		/// <summary>
		/// Flags such as IsAppendedTextEnabled come back as a one-byte sbyte rather than bool, and
		/// C# cannot cast that to bool, so test it against zero.
		/// </summary>
		void GetAppendedInboundText(out sbyte IsAppendedTextEnabled, [MarshalAs(UnmanagedType.BStr)] out string AppendedText);

		void GetAppendedOutboundText(out sbyte IsAppendedTextEnabled, [MarshalAs(UnmanagedType.BStr)] out string AppendedText);

		void GetUndeliveredSubjectPrefix([MarshalAs(UnmanagedType.BStr)] out string UndeliveredSubjectPrefix);

		void GetUndeliveredBodyText([MarshalAs(UnmanagedType.BStr)] out string UndeliveredBodyText);

		void GetCloseEmailWindowMsgText([MarshalAs(UnmanagedType.BStr)] out string CloseEmailWindowMsgText);

		/// <summary>
		/// BodyType tells the native side how to treat OriginalBody. The text is passed in as a
		/// BSTR and returned as a separate ModifiedBody string together with an action code, so the
		/// input string is never changed.
		/// </summary>
		void ScanBodyBuffer([In] SBEmailAV_TextEnum BodyType, [In] [MarshalAs(UnmanagedType.BStr)] string OriginalBody, [In] [MarshalAs(UnmanagedType.BStr)] string DateTime, [In] [MarshalAs(UnmanagedType.BStr)] string Subject, out SBEmailAV_ActionEnum pActionEnum, [MarshalAs(UnmanagedType.BStr)] out string ModifiedBody);

		void IsBadUrlCheckingEnabled(out sbyte Enabled);

		void BadUrlAction(out SBEmailAV_BadUrlActionEnum Action);

		/// <summary>
		/// Buffer follows the same pointer rule as ScanAttachmentBuffer: pass the first array
		/// element and keep BufferSize within the array's length.
		/// </summary>
		void QuarantineMessage([In] [MarshalAs(UnmanagedType.BStr)] string Subject, [In] [MarshalAs(UnmanagedType.BStr)] string Extension, [In] ref byte Buffer, [In] uint BufferSize, [MarshalAs(UnmanagedType.BStr)] out string quarantineId, out SBQuarantine_CleanerEnum CleanerResult);

		void GetMaxAttachmentSizeMB(out uint nSize);

		void ScanTextForBadUrls([In] SBEmailAV_TextEnum TextType, [In] [MarshalAs(UnmanagedType.BStr)] string Text, [MarshalAs(UnmanagedType.BStr)] out string BadUrlsXml);

		/// <summary>
		/// From here on, each method repeats an earlier one in the same order with an extra
		/// trailing out sbyte Result. Both blocks occupy vtable slots, so neither can be reordered
		/// or shortened without shifting every later call.
		/// </summary>
		void GetConfig_WithResult([MarshalAs(UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

		void SetConfig_WithResult([In] [MarshalAs(UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

		void GetEmailAVState_WithResult(out SBEmailAV_StateEnum EmailAVState, out sbyte Result);

		/// <summary>
		/// The buffer and size rules of ScanAttachmentBuffer apply unchanged; only the trailing
		/// Result is added.
		/// </summary>
		void ScanAttachmentBuffer_WithResult([In] [Out] ref byte MessageAttachment, [In] uint OriginalBufferSize, [In] [MarshalAs(UnmanagedType.BStr)] string AttachmentName, [In] [MarshalAs(UnmanagedType.BStr)] string DateTime, [In] [MarshalAs(UnmanagedType.BStr)] string Subject, out uint pReplacementBufferSize, out SBEmailAV_ActionEnum pActionEnum, [MarshalAs(UnmanagedType.BStr)] out string pNotificationText, out sbyte Result);

		void GetAppendedInboundText_WithResult(out sbyte IsAppendedTextEnabled, [MarshalAs(UnmanagedType.BStr)] out string AppendedText, out sbyte Result);

		void GetAppendedOutboundText_WithResult(out sbyte IsAppendedTextEnabled, [MarshalAs(UnmanagedType.BStr)] out string AppendedText, out sbyte Result);

		void GetUndeliveredSubjectPrefix_WithResult([MarshalAs(UnmanagedType.BStr)] out string UndeliveredSubjectPrefix, out sbyte Result);

		void GetUndeliveredBodyText_WithResult([MarshalAs(UnmanagedType.BStr)] out string UndeliveredBodyText, out sbyte Result);

		void GetCloseEmailWindowMsgText_WithResult([MarshalAs(UnmanagedType.BStr)] out string CloseEmailWindowMsgText, out sbyte Result);

		void ScanBodyBuffer_WithResult([In] SBEmailAV_TextEnum BodyType, [In] [MarshalAs(UnmanagedType.BStr)] string OriginalBody, [In] [MarshalAs(UnmanagedType.BStr)] string DateTime, [In] [MarshalAs(UnmanagedType.BStr)] string Subject, out SBEmailAV_ActionEnum pActionEnum, [MarshalAs(UnmanagedType.BStr)] out string ModifiedBody, out sbyte Result);

		void IsBadUrlCheckingEnabled_WithResult(out sbyte Enabled, out sbyte Result);

		void BadUrlAction_WithResult(out SBEmailAV_BadUrlActionEnum Action, out sbyte Result);

		void QuarantineMessage_WithResult([In] [MarshalAs(UnmanagedType.BStr)] string Subject, [In] [MarshalAs(UnmanagedType.BStr)] string Extension, [In] ref byte Buffer, [In] uint BufferSize, [MarshalAs(UnmanagedType.BStr)] out string quarantineId, out SBQuarantine_CleanerEnum CleanerResult, out sbyte Result);

		void GetMaxAttachmentSizeMB_WithResult(out uint nSize, out sbyte Result);

		void ScanTextForBadUrls_WithResult([In] SBEmailAV_TextEnum TextType, [In] [MarshalAs(UnmanagedType.BStr)] string Text, [MarshalAs(UnmanagedType.BStr)] out string BadUrlsXml, out sbyte Result);
	}
}
