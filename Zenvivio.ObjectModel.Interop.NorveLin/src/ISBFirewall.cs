/*
 * Declares a COM interface for controlling a native firewall component. It covers XML
 * configuration, status and IDS status queries, enabling and disabling, stopping and resuming
 * traffic, logging, user IDS rule management, answering event prompts, and resets. As in the other
 * interfaces of this namespace, the plain methods are followed by _WithResult twins. Because
 * dispatch is by vtable position, member order must match the native layout.
 */
using System;
using System.Runtime.InteropServices;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	/// <summary>
	/// The Guid is the IID used when a COM object is cast to this interface.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("F60343A9-2C06-49DB-8853-97234E477918")]
	public interface ISBFirewall
	{
		void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);

		void SetConfig([MarshalAs(UnmanagedType.BStr), In] string ConfigXml);

		void GetFWStatus(out SBFirewall_StatusEnum FWStatus);

		void GetFWIDSStatus(out SBFirewall_IDSStatusEnum IDSStatus);

		/// <summary>
		/// Parameterless calls such as EnableFW give the caller nothing back, so a failure surfaces
		/// only as an exception from a failing HRESULT. Their _WithResult twins also yield a Result
		/// byte.
		/// </summary>
		void EnableFW();

		void DisableFW();

		void EnableAllFW();

		void DisableAllFW();

		void StopAllTraffic();

		void ResumeAllTraffic();

		/// <summary>
		/// The flag goes in as an sbyte, and unlike most plain methods here, this one already
		/// returns a uint Result.
		/// </summary>
		void SetFWLoggingState([In] sbyte enable, out uint Result);

		void GetFWLoggingState(out sbyte enable);

		void CreateUserIDSRule([In] [MarshalAs(UnmanagedType.BStr)] string IdsInfo);

		void UpdateUserIDSRule([In] [MarshalAs(UnmanagedType.BStr)] string IdsInfo);

		/// <summary>
		/// Rules are deleted by numeric id, while create and update take the rule description as a
		/// string.
		/// </summary>
		void DeleteUserIDSRule([In] uint RuleId);

		void LoadIDSRules();

		void GetIDSRules([MarshalAs(UnmanagedType.BStr)] out string IdsInfoPtr);

		void FWPromptAnswer([In] [MarshalAs(UnmanagedType.BStr)] string FWEventXML);

		void FWEventRequest([In] [MarshalAs(UnmanagedType.BStr)] string FWEventXML, [In] SBFirewall_EventRequestEnum request);

		void FWResetToPolicyDefaults();

		void FWResetToDefaults([In] SBFirewall_DefaultStateEnum fwMode, [In] sbyte DeleteUserDefinedRules);

		/// <summary>
		/// Takes the existing configuration XML and a default mode, and hands back NewConfigXml as
		/// a separate out string.
		/// </summary>
		void FWResetRules([In] [MarshalAs(UnmanagedType.BStr)] string OldConfigXml, [In] SBFirewall_DefaultStateEnum fwMode, [MarshalAs(UnmanagedType.BStr)] out string NewConfigXml);

		void FWResetStatistics();

		void FWSimulatePublishingEvent([In] [MarshalAs(UnmanagedType.BStr)] string FWEventXML);

		void GetConfig_WithResult([MarshalAs(UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

		void SetConfig_WithResult([In] [MarshalAs(UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

		void GetFWStatus_WithResult(out SBFirewall_StatusEnum FWStatus, out sbyte Result);

		void GetFWIDSStatus_WithResult(out SBFirewall_IDSStatusEnum IDSStatus, out sbyte Result);

		void EnableFW_WithResult(out sbyte Result);

		void DisableFW_WithResult(out sbyte Result);

		void EnableAllFW_WithResult(out sbyte Result);

		void DisableAllFW_WithResult(out sbyte Result);

		void StopAllTraffic_WithResult(out sbyte Result);

		void ResumeAllTraffic_WithResult(out sbyte Result);

		/// <summary>
		/// Result stays uint here, matching SetFWLoggingState, whereas the other _WithResult
		/// methods return sbyte; code that handles Result generically must allow for the wider
		/// type.
		/// </summary>
		void SetFWLoggingState_WithResult([In] sbyte enable, out uint Result);

		void GetFWLoggingState_WithResult(out sbyte enable, out sbyte Result);

		/// <summary>
		/// The parameter is named IdsInfom, unlike IdsInfo in the plain method. COM binds arguments
		/// by position, so the name has no effect on the call.
		/// </summary>
		void CreateUserIDSRule_WithResult([In] [MarshalAs(UnmanagedType.BStr)] string IdsInfom, out sbyte Result);

		void UpdateUserIDSRule_WithResult([In] [MarshalAs(UnmanagedType.BStr)] string IdsInfom, out sbyte Result);

		void DeleteUserIDSRule_WithResult([In] uint RuleId, out sbyte Result);

		void LoadIDSRules_WithResult(out sbyte Result);

		void GetIDSRules_WithResult([MarshalAs(UnmanagedType.BStr)] out string IdsInfoPtr, out sbyte Result);

		void FWPromptAnswer_WithResult([In] [MarshalAs(UnmanagedType.BStr)] string FWEventXML, out sbyte Result);

		void FWEventRequest_WithResult([In] [MarshalAs(UnmanagedType.BStr)] string FWEventXML, [In] SBFirewall_EventRequestEnum request, out sbyte Result);

		void FWResetToPolicyDefaults_WithResult(out sbyte Result);

		void FWResetToDefaults_WithResult([In] SBFirewall_DefaultStateEnum fwMode, [In] sbyte DeleteUserDefinedRules, out sbyte Result);

		void FWResetRules_WithResult([In] [MarshalAs(UnmanagedType.BStr)] string OldConfigXml, [In] SBFirewall_DefaultStateEnum fwMode, [MarshalAs(UnmanagedType.BStr)] out string NewConfigXml, out sbyte Result);

		void FWResetStatistics_WithResult(out sbyte Result);

		void FWSimulatePublishingEvent_WithResult([In] [MarshalAs(UnmanagedType.BStr)] string FWEventXML, out sbyte Result);
	}
}
