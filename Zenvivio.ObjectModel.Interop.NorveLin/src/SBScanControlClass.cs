/*
 * Wraps a COM class that does all of the following: starts whole scans; scans or signs single
 * files; pauses, resumes or aborts a scan; cleans from a results path; reports state, counts and
 * schedule; manages a boot-time scanner and scan history; and reads and writes configuration.
 * Creating it with new starts the COM object named by the class GUID, and the runtime forwards
 * every extern member to the listed interfaces. Every operation has a plain form and a _WithResult
 * form with the same inputs and a trailing one-byte Result. Progress, cleaning and configuration
 * changes are raised through six events.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	/// <summary>
	/// The GUID is the class identifier COM receives on new. The event-interface list in
	/// ComSourceInterfaces is null-separated and null-terminated, hence the two trailing null
	/// characters.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("EC88394A-429C-4DDB-91EA-570E938B79DF")]
	[global::System.Runtime.InteropServices.ComSourceInterfaces("Zenvivio.ObjectModel.Interop.NorveLin._ISBScanControlEvents\0\0")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImport]
	public class SBScanControlClass : global::Zenvivio.ObjectModel.Interop.NorveLin.ISBScanControl, global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl, global::Zenvivio.ObjectModel.Interop.NorveLin._ISBScanControlEvents_Event
	{
		/// <summary>
		/// The scan kind is the only input. The enum is passed as its integer value, so a cast
		/// integer outside the named members still crosses unchecked.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Scan([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum ScanType);

		/// <summary>
		/// Like Scan, with a ClientPID added. ClientPID is a uint, so an int Process.Id needs a
		/// (uint) cast, which leaves positive IDs unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ScanImpersonate([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum ScanType, [global::System.Runtime.InteropServices.In] uint ClientPID);

		/// <summary>
		/// ThreatId has the same uint type that QuarantineFile takes as its ThreatId, so the value
		/// can be passed on without conversion.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ScanFile([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ScanFilePath, out uint ThreatId);

		/// <summary>
		/// The signature comes back as a string whose format is not defined here, and it is null if
		/// the server returns a null BSTR.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetFileSignature([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ScanFilePath, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string Signature);

		/// <summary>
		/// The path comes back as a plain string, the same type Clean takes, so it can be handed to
		/// Clean without conversion.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetLastScanResultsPath([global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string LastScanResultsPath);

		/// <summary>
		/// Pause, Resume and Abort take no arguments, so which scan they act on is decided by the
		/// COM object's own state, not by the caller.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Pause();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Resume();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Abort();

		/// <summary>
		/// The results path is sent as a BSTR, and a null string arrives as a null BSTR.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clean([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ScanResultsXMLPath);

		/// <summary>
		/// Returns two values at once. RebootRequired is a single signed byte, so a C# test must
		/// compare it with an integer rather than use it as a bool.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetScanState(out global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_StateEnum ScanState, out sbyte RebootRequired);

		/// <summary>
		/// Register and unregister take no input; GetBootTimeRegistrationStatus reads the setting
		/// back as a signed byte.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RegisterBootTimeScanner();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void UnRegisterBootTimeScanner();

		/// <summary>
		/// This COM class is distinct from the registration one, so this configuration string is
		/// obtained from this object only.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetConfig([global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);

		/// <summary>
		/// The entire configuration goes across as one string in a single call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetConfig([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetBootTimeRegistrationStatus(out sbyte IsEnabled);

		/// <summary>
		/// Eleven uint outputs come back in one call. Adding two of them in C# is unchecked by
		/// default and wraps past 4294967295, so 4294967295 + 1 gives 0; use checked or widen to
		/// ulong when summing.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetScanCounts(out uint ProcessCountScanned, out uint ProcessRisksFound, out uint RegistryCountScanned, out uint RegistryRisksFound, out uint FileCountScanned, out uint FileRisksFound, out uint CookieCountScanned, out uint CookieRisksFound, out uint TraceCountThisScan, out uint TotalTimeCurrentScanSeconds, out uint TotalTimePreviousScanSeconds);

		/// <summary>
		/// Returns the scan kind plus IsScheduledScan as a signed byte, and the enum is copied
		/// without validation.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetCurrentScanType(out global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum ScanType, out sbyte IsScheduledScan);

		/// <summary>
		/// Has no inputs or outputs, so its effect shows only through later state reads or events.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ResetStickyState();

		/// <summary>
		/// The date and time come back as a string, not a DateTime, so callers parse it themselves,
		/// and the format is decided by the server.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetNextScheduledScanDateTime(out global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum ScanType, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string NextScheduledScanDateTime);

		/// <summary>
		/// Takes a file name string, and a null name crosses as a null BSTR.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DeleteHistoryFile([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string HistoryFileName);

		/// <summary>
		/// The history kind is an enum passed as its integer value, without range checking.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void PurgeHistory([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_HistoryTypeEnum historyType);

		/// <summary>
		/// ScheduleID and ClientPID are both uint, so their order matters: the compiler cannot
		/// catch them being swapped.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ScanScheduledOnDemand([global::System.Runtime.InteropServices.In] uint ScheduleID, [global::System.Runtime.InteropServices.In] uint ClientPID);

		/// <summary>
		/// From here on, each _WithResult member repeats its plain counterpart's inputs and outputs
		/// and appends Result last.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Scan_WithResult([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum ScanType, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ScanImpersonate_WithResult([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum ScanType, [global::System.Runtime.InteropServices.In] uint ClientPID, out sbyte Result);

		/// <summary>
		/// ThreatId and Result are both outputs, with Result last.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ScanFile_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ScanFilePath, out uint ThreatId, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetFileSignature_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ScanFilePath, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string Signature, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetLastScanResultsPath_WithResult([global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string LastScanResultsPath, out sbyte Result);

		/// <summary>
		/// Result gives Pause a per-call output besides exceptions.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Pause_WithResult(out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Resume_WithResult(out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Abort_WithResult(out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clean_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ScanResultsXMLPath, out sbyte Result);

		/// <summary>
		/// Three outputs come back: state, RebootRequired, then Result. The two sbytes share a
		/// type, so only their position keeps them apart.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetScanState_WithResult(out global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_StateEnum ScanState, out sbyte RebootRequired, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RegisterBootTimeScanner_WithResult(out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void UnRegisterBootTimeScanner_WithResult(out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetConfig_WithResult([global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetConfig_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

		/// <summary>
		/// IsEnabled and Result are both sbyte, so positional order is the only thing that
		/// separates them.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetBootTimeRegistrationStatus_WithResult(out sbyte IsEnabled, out sbyte Result);

		/// <summary>
		/// Twelve outputs: the eleven counts of GetScanCounts in the same order, then Result. Named
		/// arguments help keep the uint slots from being swapped.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetScanCounts_WithResult(out uint ProcessCountScanned, out uint ProcessRisksFound, out uint RegistryCountScanned, out uint RegistryRisksFound, out uint FileCountScanned, out uint FileRisksFound, out uint CookieCountScanned, out uint CookieRisksFound, out uint TraceCountThisScan, out uint TotalTimeCurrentScanSeconds, out uint TotalTimePreviousScanSeconds, out sbyte Result);

		/// <summary>
		/// IsScheduledScan precedes Result, and both are sbyte.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetCurrentScanType_WithResult(out global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum ScanType, out sbyte IsScheduledScan, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ResetStickyState_WithResult(out sbyte Result);

		/// <summary>
		/// The scan kind, the date-time string and Result are returned together, and the string
		/// still needs parsing.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetNextScheduledScanDateTime_WithResult(out global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum ScanType, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string NextScheduledScanDateTime, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DeleteHistoryFile_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string HistoryFileName, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void PurgeHistory_WithResult([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_HistoryTypeEnum historyType, out sbyte Result);

		/// <summary>
		/// ScheduleID and ClientPID are both uint here as well, so their order is not checked by
		/// the compiler.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ScanScheduledOnDemand_WithResult([global::System.Runtime.InteropServices.In] uint ScheduleID, [global::System.Runtime.InteropServices.In] uint ClientPID, out sbyte Result);

		/// <summary>
		/// The method: target puts InternalCall on the event's add and remove accessors.
		/// Subscribing therefore goes through the runtime's COM event support, and handlers run
		/// when the server calls back, on whatever thread that call arrives.
		/// </summary>
		[method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern event global::Zenvivio.ObjectModel.Interop.NorveLin._ISBScanControlEvents_ScanProgressStateCBEventHandler ScanProgressStateCB;

		/// <summary>
		/// Each progress event has its own delegate type, so a handler written for one cannot be
		/// attached to another.
		/// </summary>
		[method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern event global::Zenvivio.ObjectModel.Interop.NorveLin._ISBScanControlEvents_ScanProgressDetailsCBEventHandler ScanProgressDetailsCB;

		/// <summary>
		/// _Ex and _ExV2 are events separate from ScanProgressDetailsCB, so subscribing to one does
		/// not subscribe to the others.
		/// </summary>
		[method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern event global::Zenvivio.ObjectModel.Interop.NorveLin._ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler ScanProgressDetailsCB_Ex;

		[method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern event global::Zenvivio.ObjectModel.Interop.NorveLin._ISBScanControlEvents_ScanProgressDetailsCB_ExV2EventHandler ScanProgressDetailsCB_ExV2;

		/// <summary>
		/// Cleaning progress has its own event, apart from scan progress.
		/// </summary>
		[method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern event global::Zenvivio.ObjectModel.Interop.NorveLin._ISBScanControlEvents_CleanerProgressCBEventHandler CleanerProgressCB;

		/// <summary>
		/// Configuration changes on this object are raised here, separately from ConfigChangeCB on
		/// the registration class.
		/// </summary>
		[method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern event global::Zenvivio.ObjectModel.Interop.NorveLin._ISBScanControlEvents_ScanControlConfigChangeCBEventHandler ScanControlConfigChangeCB;
	}
}
