/*
 * Declares the native contract for active protection: protection state, configuration XML, prompt
 * answers, enabling, disabling and snoozing, logging, process ids, buffer scans, website checks
 * and infected-process reports. Because the interface is ComImport and IUnknown-based, each method
 * takes the next vtable slot after QueryInterface, AddRef and Release, in declaration order.
 * Adding, removing or reordering members therefore makes calls land on the wrong native function.
 * Each method returns void, so a failing HRESULT is thrown as an exception, and the _WithResult
 * variants add a further out value on top of that.
 */
using System.Runtime.InteropServices;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	/// <summary>
	/// COM interface to real-time (active) protection, in the vtable order of the members of
	/// SBActiveProtectionClass.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("61748832-4585-4D74-A490-F5E6CB61C5B5")]
	public interface ISBActiveProtection
	{
		/// <summary>
		/// Both enums arrive as raw integers and are not range-checked, so a value outside the
		/// declared members can come back.
		/// </summary>
		void GetAPState(out SBActiveProtection_StateEnum APState, out SBActiveProtection_StatusEnum APstatus);

		void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);

		void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);

		void APPromptAnswer([In, MarshalAs(UnmanagedType.BStr)] string msgId, [In] SBActiveProtection_PromptAnswerEnum Answer, [In, MarshalAs(UnmanagedType.BStr)] string userName, out SBActiveProtection_ActionResultEnum Result);

		void EnableAP();

		void DisableAP();

		void SnoozeAP([In] sbyte snooze);

		void APSimulatePublishingEvent([In, MarshalAs(UnmanagedType.BStr)] string APEventXML);

		void SetAPLoggingState([In] sbyte enable, out uint Result);

		void GetAPLoggingState(out sbyte enable);

		void AddPid([In] uint Pid, out uint Result);

		void GetAPState_WithResult(out SBActiveProtection_StateEnum APState, out SBActiveProtection_StatusEnum APstatus, out sbyte Result);

		void GetConfig_WithResult([MarshalAs(UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

		void SetConfig_WithResult([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

		void APPromptAnswer_WithResult([In, MarshalAs(UnmanagedType.BStr)] string msgId, [In] SBActiveProtection_PromptAnswerEnum Answer, [In, MarshalAs(UnmanagedType.BStr)] string userName, out SBActiveProtection_ActionResultEnum Result, out sbyte operationResult);

		void EnableAP_WithResult(out sbyte Result);

		void DisableAP_WithResult(out sbyte Result);

		void SnoozeAP_WithResult([In] sbyte snooze, out sbyte Result);

		void APSimulatePublishingEvent_WithResult([In, MarshalAs(UnmanagedType.BStr)] string APEventXML, out sbyte Result);

		/// <summary>
		/// Has the same parameters as SetAPLoggingState, uint Result included, so from managed code
		/// the two differ only by vtable slot.
		/// </summary>
		void SetAPLoggingState_WithResult([In] sbyte enable, out uint Result);

		void GetAPLoggingState_WithResult(out sbyte enable, out sbyte Result);

		void AddPid_WithResult([In] uint Pid, out uint Result);

		void ScanBuffer([In, MarshalAs(UnmanagedType.BStr)] string Buffer, [In] uint BufferSize, out uint ThreatId, out sbyte Result);

		void IsAllowedWebsite([In, MarshalAs(UnmanagedType.BStr)] string Host, [In, MarshalAs(UnmanagedType.BStr)] string Url, [In] uint ThreatId, out sbyte IsAllowed, out sbyte Result);

		/// <summary>
		/// The ref passes the address of one AVCAction, and nActions travels beside it as a
		/// separate int; the marshaler sizes nothing from that count.
		/// </summary>
		void ReportProcessInfectedEvent([In] uint ProcessID, [In, MarshalAs(UnmanagedType.BStr)] string ImagePath, [In] int nActions, [In] ref AVCAction pActions, out sbyte Result);
	}
}
