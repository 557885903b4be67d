/*
 * Declares a managed view of a COM scan-control interface. Code that obtains the native object
 * through COM uses it to start, pause, resume and abort scans, read scan state and counts, manage
 * boot-time scanner registration, exchange configuration XML and clear history. Each operation
 * appears twice: a plain form and a _WithResult form that repeats the same parameters and adds a
 * trailing out sbyte Result. The runtime dispatches calls by vtable slot, so the order in which
 * members are declared is the binding contract with the native object.
 */
using System.Runtime.InteropServices;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	/// <summary>
	/// ComImport together with the Guid makes the runtime request this IID through QueryInterface.
	/// InterfaceIsIUnknown means there are no IDispatch slots, so Scan maps to the first slot after
	/// the three IUnknown methods. Reordering, inserting or removing a member shifts every later
	/// slot, and calls would then reach the wrong native method.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("BBED8229-EB89-4853-B66A-391DA146CECE")]
	public interface ISBScanControl
	{
		/// <summary>
		/// PreserveSig defaults to false on these void methods, so a failing HRESULT from the
		/// native call is thrown as an exception rather than returned.
		/// </summary>
		void Scan(SBScanControl_ScanTypeEnum ScanType);

		void ScanImpersonate(SBScanControl_ScanTypeEnum ScanType, uint ClientPID);

		/// <summary>
		/// The path is passed as a BSTR, and a null string marshals as a null BSTR. ThreatId is
		/// written by the native side.
		/// </summary>
		void ScanFile([MarshalAs(UnmanagedType.BStr)] string ScanFilePath, out uint ThreatId);

		/// <summary>
		/// The marshaler converts the returned BSTR into a managed string and frees the native
		/// copy, so callers have nothing to release.
		/// </summary>
		void GetFileSignature([MarshalAs(UnmanagedType.BStr)] string ScanFilePath, [MarshalAs(UnmanagedType.BStr)] out string Signature);

		void GetLastScanResultsPath([MarshalAs(UnmanagedType.BStr)] out string LastScanResultsPath);

		void Pause();

		void Resume();

		void Abort();

		void Clean([MarshalAs(UnmanagedType.BStr)] string ScanResultsXMLPath);

		/// <summary>
		/// The sbyte flag is not converted to bool by the marshaler, so callers test its raw value.
		/// </summary>
		void GetScanState(out SBScanControl_StateEnum ScanState, out sbyte RebootRequired);

		void RegisterBootTimeScanner();

		void UnRegisterBootTimeScanner();

		void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);

		void SetConfig([MarshalAs(UnmanagedType.BStr)] string ConfigXml);

		void GetBootTimeRegistrationStatus(out sbyte IsEnabled);

		/// <summary>
		/// Eleven uint values are filled by position. Swapping two of them here would still compile
		/// and marshal, but the counts would arrive in the wrong variables, so the order must match
		/// the native signature exactly.
		/// </summary>
		void GetScanCounts(out uint ProcessCountScanned, out uint ProcessRisksFound, out uint RegistryCountScanned, out uint RegistryRisksFound, out uint FileCountScanned, out uint FileRisksFound, out uint CookieCountScanned, out uint CookieRisksFound, out uint TraceCountThisScan, out uint TotalTimeCurrentScanSeconds, out uint TotalTimePreviousScanSeconds);

		void GetCurrentScanType(out SBScanControl_ScanTypeEnum ScanType, out sbyte IsScheduledScan);

		void ResetStickyState();

		void GetNextScheduledScanDateTime(out SBScanControl_ScanTypeEnum ScanType, [MarshalAs(UnmanagedType.BStr)] out string NextScheduledScanDateTime);

		void DeleteHistoryFile([MarshalAs(UnmanagedType.BStr)] string HistoryFileName);

		void PurgeHistory(SBScanControl_HistoryTypeEnum historyType);

		void ScanScheduledOnDemand(uint ScheduleID, uint ClientPID);

		/// <summary>
		/// The _WithResult forms begin here, after every plain form. Adding a plain method above
		/// this point would shift all of their slots.
		/// </summary>
		void Scan_WithResult(SBScanControl_ScanTypeEnum ScanType, out sbyte Result);

		void ScanImpersonate_WithResult(SBScanControl_ScanTypeEnum ScanType, uint ClientPID, out sbyte Result);

		void ScanFile_WithResult([MarshalAs(UnmanagedType.BStr)] string ScanFilePath, out uint ThreatId, out sbyte Result);

		void GetFileSignature_WithResult([MarshalAs(UnmanagedType.BStr)] string ScanFilePath, [MarshalAs(UnmanagedType.BStr)] out string Signature, out sbyte Result);

		void GetLastScanResultsPath_WithResult([MarshalAs(UnmanagedType.BStr)] out string LastScanResultsPath, out sbyte Result);

		void Pause_WithResult(out sbyte Result);

		void Resume_WithResult(out sbyte Result);

		void Abort_WithResult(out sbyte Result);

		void Clean_WithResult([MarshalAs(UnmanagedType.BStr)] string ScanResultsXMLPath, out sbyte Result);

		void GetScanState_WithResult(out SBScanControl_StateEnum ScanState, out sbyte RebootRequired, out sbyte Result);

		void RegisterBootTimeScanner_WithResult(out sbyte Result);

		void UnRegisterBootTimeScanner_WithResult(out sbyte Result);

		void GetConfig_WithResult([MarshalAs(UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

		void SetConfig_WithResult([MarshalAs(UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

		void GetBootTimeRegistrationStatus_WithResult(out sbyte IsEnabled, out sbyte Result);

		void GetScanCounts_WithResult(out uint ProcessCountScanned, out uint ProcessRisksFound, out uint RegistryCountScanned, out uint RegistryRisksFound, out uint FileCountScanned, out uint FileRisksFound, out uint CookieCountScanned, out uint CookieRisksFound, out uint TraceCountThisScan, out uint TotalTimeCurrentScanSeconds, out uint TotalTimePreviousScanSeconds, out sbyte Result);

		void GetCurrentScanType_WithResult(out SBScanControl_ScanTypeEnum ScanType, out sbyte IsScheduledScan, out sbyte Result);

		void ResetStickyState_WithResult(out sbyte Result);

		void GetNextScheduledScanDateTime_WithResult(out SBScanControl_ScanTypeEnum ScanType, [MarshalAs(UnmanagedType.BStr)] out string NextScheduledScanDateTime, out sbyte Result);

		void DeleteHistoryFile_WithResult([MarshalAs(UnmanagedType.BStr)] string HistoryFileName, out sbyte Result);

		void PurgeHistory_WithResult(SBScanControl_HistoryTypeEnum historyType, out sbyte Result);

		void ScanScheduledOnDemand_WithResult(uint ScheduleID, uint ClientPID, out sbyte Result);
	}
}
