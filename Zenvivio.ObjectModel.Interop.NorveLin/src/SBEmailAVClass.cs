/*
 * Declares the managed face of a COM class for email antivirus work: reading and writing an XML
 * configuration, scanning attachment buffers, body text and URLs, quarantining messages, and
 * reading text and size settings. Every member is extern and runtime-implemented, so each call is
 * forwarded through COM interop to the registered native object. Each of the fifteen plain methods
 * has a _WithResult twin that takes the same parameters plus a trailing out sbyte Result. Three
 * COM events carry callbacks back to managed subscribers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	/// <summary>
	/// With ComImport and the Guid, new SBEmailAVClass() creates the registered COM object that has
	/// that class id. ClassInterfaceType.None generates no class interface, so members are reached
	/// through the interfaces the class implements. ComSourceInterfaces names _ISBEmailAVEvents as
	/// the outgoing interface the events below bind to.
	/// </summary>
	[ComSourceInterfaces(typeof(_ISBEmailAVEvents))]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("DB7777B6-5C67-4C49-BD93-EE9AE1F03085")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class SBEmailAVClass : ISBEmailAV, SBEmailAV, _ISBEmailAVEvents_Event
	{
		/// <summary>
		/// Configuration travels as a single XML string, marshalled as a BSTR in both directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetConfig([MarshalAs(UnmanagedType.BStr)] [Out] out string ConfigXml);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetConfig([In] [MarshalAs(UnmanagedType.BStr)] string ConfigXml);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetEmailAVState([Out] out SBEmailAV_StateEnum EmailAVState);

		/// <summary>
		/// Pass element 0 of a byte array: ref byte hands the native side a pointer to it, and that
		/// side sees only the pointer and OriginalBufferSize. The array must therefore hold at
		/// least that many bytes. Because the parameter is [In][Out], native writes land in the
		/// caller's array. The size after the call comes back separately in pReplacementBufferSize.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ScanAttachmentBuffer([In] [Out] ref byte MessageAttachment, [In] uint OriginalBufferSize, [In] [MarshalAs(UnmanagedType.BStr)] string AttachmentName, [In] [MarshalAs(UnmanagedType.BStr)] string DateTime, [In] [MarshalAs(UnmanagedType.BStr)] string Subject, [Out] out uint pReplacementBufferSize, [Out] out SBEmailAV_ActionEnum pActionEnum, [MarshalAs(UnmanagedType.BStr)] [Out] out string pNotificationText);

		/// <summary>
		/// The enabled flag arrives as a signed byte, not a bool, so callers convert it themselves.
		/// The text comes back in its own BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetAppendedInboundText([Out] out sbyte IsAppendedTextEnabled, [MarshalAs(UnmanagedType.BStr)] [Out] out string AppendedText);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetAppendedOutboundText([Out] out sbyte IsAppendedTextEnabled, [MarshalAs(UnmanagedType.BStr)] [Out] out string AppendedText);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetUndeliveredSubjectPrefix([MarshalAs(UnmanagedType.BStr)] [Out] out string UndeliveredSubjectPrefix);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetUndeliveredBodyText([MarshalAs(UnmanagedType.BStr)] [Out] out string UndeliveredBodyText);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetCloseEmailWindowMsgText([MarshalAs(UnmanagedType.BStr)] [Out] out string CloseEmailWindowMsgText);

		/// <summary>
		/// BodyType, taken from SBEmailAV_TextEnum, tells the native side the format of
		/// OriginalBody. ModifiedBody is a separate out string, so the caller's original is left
		/// untouched.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ScanBodyBuffer([In] SBEmailAV_TextEnum BodyType, [In] [MarshalAs(UnmanagedType.BStr)] string OriginalBody, [In] [MarshalAs(UnmanagedType.BStr)] string DateTime, [In] [MarshalAs(UnmanagedType.BStr)] string Subject, [Out] out SBEmailAV_ActionEnum pActionEnum, [MarshalAs(UnmanagedType.BStr)] [Out] out string ModifiedBody);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void IsBadUrlCheckingEnabled([Out] out sbyte Enabled);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void BadUrlAction([Out] out SBEmailAV_BadUrlActionEnum Action);

		/// <summary>
		/// Unlike the attachment scan, Buffer is marked [In] only. BufferSize must not exceed the
		/// length of the caller's array, because the native side receives just the pointer and this
		/// count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void QuarantineMessage([In] [MarshalAs(UnmanagedType.BStr)] string Subject, [In] [MarshalAs(UnmanagedType.BStr)] string Extension, [In] ref byte Buffer, [In] uint BufferSize, [MarshalAs(UnmanagedType.BStr)] [Out] out string quarantineId, [Out] out SBQuarantine_CleanerEnum CleanerResult);

		/// <summary>
		/// The size comes back as a uint. Converting a megabyte count to bytes in uint arithmetic
		/// wraps from 4096 upward (4096 × 1,048,576 = 2^32), so widen to ulong before comparing
		/// with a byte count such as OriginalBufferSize.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetMaxAttachmentSizeMB([Out] out uint nSize);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ScanTextForBadUrls([In] SBEmailAV_TextEnum TextType, [In] [MarshalAs(UnmanagedType.BStr)] string Text, [MarshalAs(UnmanagedType.BStr)] [Out] out string BadUrlsXml);

		/// <summary>
		/// From here on, each _WithResult method repeats the plain method of the same name with
		/// identical parameters and adds a final out sbyte Result. Switching forms needs only that
		/// extra variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetConfig_WithResult([MarshalAs(UnmanagedType.BStr)] [Out] out string ConfigXml, [Out] out sbyte Result);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetConfig_WithResult([In] [MarshalAs(UnmanagedType.BStr)] string ConfigXml, [Out] out sbyte Result);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetEmailAVState_WithResult([Out] out SBEmailAV_StateEnum EmailAVState, [Out] out sbyte Result);

		/// <summary>
		/// Same buffer rule as ScanAttachmentBuffer: pass element 0 of an array holding at least
		/// OriginalBufferSize bytes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ScanAttachmentBuffer_WithResult([In] [Out] ref byte MessageAttachment, [In] uint OriginalBufferSize, [In] [MarshalAs(UnmanagedType.BStr)] string AttachmentName, [In] [MarshalAs(UnmanagedType.BStr)] string DateTime, [In] [MarshalAs(UnmanagedType.BStr)] string Subject, [Out] out uint pReplacementBufferSize, [Out] out SBEmailAV_ActionEnum pActionEnum, [MarshalAs(UnmanagedType.BStr)] [Out] out string pNotificationText, [Out] out sbyte Result);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetAppendedInboundText_WithResult([Out] out sbyte IsAppendedTextEnabled, [MarshalAs(UnmanagedType.BStr)] [Out] out string AppendedText, [Out] out sbyte Result);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetAppendedOutboundText_WithResult([Out] out sbyte IsAppendedTextEnabled, [MarshalAs(UnmanagedType.BStr)] [Out] out string AppendedText, [Out] out sbyte Result);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetUndeliveredSubjectPrefix_WithResult([MarshalAs(UnmanagedType.BStr)] [Out] out string UndeliveredSubjectPrefix, [Out] out sbyte Result);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetUndeliveredBodyText_WithResult([MarshalAs(UnmanagedType.BStr)] [Out] out string UndeliveredBodyText, [Out] out sbyte Result);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetCloseEmailWindowMsgText_WithResult([MarshalAs(UnmanagedType.BStr)] [Out] out string CloseEmailWindowMsgText, [Out] out sbyte Result);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ScanBodyBuffer_WithResult([In] SBEmailAV_TextEnum BodyType, [In] [MarshalAs(UnmanagedType.BStr)] string OriginalBody, [In] [MarshalAs(UnmanagedType.BStr)] string DateTime, [In] [MarshalAs(UnmanagedType.BStr)] string Subject, [Out] out SBEmailAV_ActionEnum pActionEnum, [MarshalAs(UnmanagedType.BStr)] [Out] out string ModifiedBody, [Out] out sbyte Result);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void IsBadUrlCheckingEnabled_WithResult([Out] out sbyte Enabled, [Out] out sbyte Result);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void BadUrlAction_WithResult([Out] out SBEmailAV_BadUrlActionEnum Action, [Out] out sbyte Result);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void QuarantineMessage_WithResult([In] [MarshalAs(UnmanagedType.BStr)] string Subject, [In] [MarshalAs(UnmanagedType.BStr)] string Extension, [In] ref byte Buffer, [In] uint BufferSize, [MarshalAs(UnmanagedType.BStr)] [Out] out string quarantineId, [Out] out SBQuarantine_CleanerEnum CleanerResult, [Out] out sbyte Result);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetMaxAttachmentSizeMB_WithResult([Out] out uint nSize, [Out] out sbyte Result);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ScanTextForBadUrls_WithResult([In] SBEmailAV_TextEnum TextType, [In] [MarshalAs(UnmanagedType.BStr)] string Text, [MarshalAs(UnmanagedType.BStr)] [Out] out string BadUrlsXml, [Out] out sbyte Result);

		/// <summary>
		/// These events are extern, so the runtime performs adding and removing a handler. It
		/// connects the handler to the COM object's _ISBEmailAVEvents source named on the class.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _ISBEmailAVEvents_EmailAVStateChangeCBEventHandler EmailAVStateChangeCB;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler EmailAVConfigChangeCB;

		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _ISBEmailAVEvents_EmailAVNotifyCBEventHandler EmailAVNotifyCB;
	}
}
