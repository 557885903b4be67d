/*
 * Declares a managed view of a COM service-control interface. Callers use it to set and read the
 * company and product names, query folders, version, service state and SKU flags, and stop,
 * suspend or resume the service. It also exchanges general and per-file configuration XML,
 * transfers files, logs system events, and sends messages to clients. Most operations have a plain
 * form and a _WithResult form that appends out sbyte Result. SaveDeviceControlTemporaryAccess,
 * declared last, has no such pair. As with the scan-control interface, slots are bound by
 * declaration order.
 */
using System.Runtime.InteropServices;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	/// <summary>
	/// This interface uses its own IID but the same IUnknown-only layout, so SetCompanyProduct
	/// takes the first slot after IUnknown. Any change in member order breaks calls to every later
	/// method.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("B322F428-C4DA-45A8-95AE-AA9A3C785067")]
	public interface ISBService
	{
		/// <summary>
		/// Both names are passed as BSTRs in the given order. Because both parameters are strings,
		/// swapping them at a call site still compiles.
		/// </summary>
		void SetCompanyProduct([MarshalAs(UnmanagedType.BStr)] string company, [MarshalAs(UnmanagedType.BStr)] string product);

		/// <summary>
		/// Two BSTRs come back in one call, and each is converted to a managed string and freed by
		/// the marshaler.
		/// </summary>
		void GetCompanyProduct([MarshalAs(UnmanagedType.BStr)] out string company, [MarshalAs(UnmanagedType.BStr)] out string product);

		void GetApplicationFolder([MarshalAs(UnmanagedType.BStr)] out string appFolder);

		void Stop();

		void Suspend();

		void Resume();

		void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);

		void SetConfig([MarshalAs(UnmanagedType.BStr)] string ConfigXml);

		void GetProductVersion([MarshalAs(UnmanagedType.BStr)] out string ProductVersion);

		void GetServiceState(out SBService_StateEnum state);

		void GetInstallationFolder([MarshalAs(UnmanagedType.BStr)] out string installationFolder);

		/// <summary>
		/// Unlike GetConfig and SetConfig, this pair takes a fileName string alongside the XML,
		/// which is passed as BSTR text in both directions.
		/// </summary>
		void GetPrivateConfig([MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.BStr)] out string ConfigXml);

		void SetPrivateConfig([MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.BStr)] string ConfigXml);

		void SetStateRestart();

		void QueryErrorState(out sbyte HasError);

		void ClearErrorState();

		/// <summary>
		/// Four separate sbyte flags are returned in one call. Their position must match the native
		/// signature, because the runtime checks only their types.
		/// </summary>
		void QuerySKU(out sbyte HasFirewall, out sbyte HasAntivirus, out sbyte HasSpyware, out sbyte HasProFeatures);

		void StopClients();

		void ReloadSkuConfigData();

		/// <summary>
		/// The three enum arguments are marshaled as their underlying integer values, so enum
		/// members must keep the numbers the native side expects. The message is passed as a BSTR.
		/// </summary>
		void ClientLogSystemEvent(SBService_SubsystemEnum Subsystem, SBSystemEventTypeEnum Type, SBSystemEventDescriptionEnum Description, uint errorCode, [MarshalAs(UnmanagedType.BStr)] string ErrorMessage);

		/// <summary>
		/// Each transfer method takes one input string and returns another BSTR through
		/// transferFileName. The transfer methods differ only in their slot and their input.
		/// </summary>
		void FPFileTransfer([MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.BStr)] out string transferFileName);

		void FPQuarTransfer([MarshalAs(UnmanagedType.BStr)] string QID, [MarshalAs(UnmanagedType.BStr)] out string transferFileName);

		void TelFileTransfer([MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.BStr)] out string transferFileName);

		void SendMsgToClients(SBService_ClientMsgTypesEnum MsgType, uint MsgParam1, uint MsgParam2);

		/// <summary>
		/// The list is returned as a single XML string rather than as a structured array, so
		/// callers must parse it.
		/// </summary>
		void GetRunningProcsList([MarshalAs(UnmanagedType.BStr)] out string listXmlData);

		void SaveSocialWatchHistory([MarshalAs(UnmanagedType.BStr)] string HistoryXml);

		/// <summary>
		/// The _WithResult block starts here, after every plain method. Inserting a plain method
		/// above would shift all of these slots.
		/// </summary>
		void SetCompanyProduct_WithResult([MarshalAs(UnmanagedType.BStr)] string company, [MarshalAs(UnmanagedType.BStr)] string product, out sbyte Result);

		void GetCompanyProduct_WithResult([MarshalAs(UnmanagedType.BStr)] out string company, [MarshalAs(UnmanagedType.BStr)] out string product, out sbyte Result);

		void GetApplicationFolder_WithResult([MarshalAs(UnmanagedType.BStr)] out string appFolder, out sbyte Result);

		void Stop_WithResult(out sbyte Result);

		void Suspend_WithResult(out sbyte Result);

		void Resume_WithResult(out sbyte Result);

		void GetConfig_WithResult([MarshalAs(UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

		void SetConfig_WithResult([MarshalAs(UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

		void GetProductVersion_WithResult([MarshalAs(UnmanagedType.BStr)] out string ProductVersion, out sbyte Result);

		void GetServiceState_WithResult(out SBService_StateEnum state, out sbyte Result);

		void GetInstallationFolder_WithResult([MarshalAs(UnmanagedType.BStr)] out string installationFolder, out sbyte Result);

		void GetPrivateConfig_WithResult([MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

		void SetPrivateConfig_WithResult([MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

		void SetStateRestart_WithResult(out sbyte Result);

		void QueryErrorState_WithResult(out sbyte HasError, out sbyte Result);

		void ClearErrorState_WithResult(out sbyte Result);

		void QuerySKU_WithResult(out sbyte HasFirewall, out sbyte HasAntivirus, out sbyte HasSpyware, out sbyte HasProFeatures, out sbyte Result);

		void StopClients_WithResult(out sbyte Result);

		void ReloadSkuConfigData_WithResult(out sbyte Result);

		void ClientLogSystemEvent_WithResult(SBService_SubsystemEnum Subsystem, SBSystemEventTypeEnum Type, SBSystemEventDescriptionEnum Description, uint errorCode, [MarshalAs(UnmanagedType.BStr)] string ErrorMessage, out sbyte Result);

		void FPFileTransfer_WithResult([MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.BStr)] out string transferFileName, out sbyte Result);

		void FPQuarTransfer_WithResult([MarshalAs(UnmanagedType.BStr)] string QID, [MarshalAs(UnmanagedType.BStr)] out string transferFileName, out sbyte Result);

		void TelFileTransfer_WithResult([MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.BStr)] out string transferFileName, out sbyte Result);

		void SendMsgToClients_WithResult(SBService_ClientMsgTypesEnum MsgType, uint MsgParam1, uint MsgParam2, out sbyte Result);

		void GetRunningProcsList_WithResult([MarshalAs(UnmanagedType.BStr)] out string listXmlData, out sbyte Result);

		void SaveSocialWatchHistory_WithResult([MarshalAs(UnmanagedType.BStr)] string HistoryXml, out sbyte Result);

		/// <summary>
		/// Declared after the _WithResult block and without a _WithResult partner, so it occupies
		/// the final slot. A new method must be added after it to keep existing slots stable.
		/// </summary>
		void SaveDeviceControlTemporaryAccess([MarshalAs(UnmanagedType.BStr)] string tempDeviceExclusionXml);
	}
}
