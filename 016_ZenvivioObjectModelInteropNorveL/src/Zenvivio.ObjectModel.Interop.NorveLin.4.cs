namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	[global::System.Runtime.InteropServices.Guid("8B404080-4780-4199-92ED-B05B61C657EE")]
	[global::System.Runtime.InteropServices.ComSourceInterfaces("Zenvivio.ObjectModel.Interop.NorveLin._ISBQuarantineEvents\0\0")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImport]
	public class SBQuarantineClass : global::Zenvivio.ObjectModel.Interop.NorveLin.ISBQuarantine, global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine, global::Zenvivio.ObjectModel.Interop.NorveLin._ISBQuarantineEvents_Event
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void UnquarantineThreat([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string folder, [global::System.Runtime.InteropServices.In] sbyte MoveToAlwaysAllowed, [global::System.Runtime.InteropServices.In] uint ClientPID);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DeleteQuarantinedThreat([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void PurgeQuarantine([global::System.Runtime.InteropServices.In] uint maxQuarantineAgeDays);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QuarantineFile([global::System.Runtime.InteropServices.In] uint ThreatId, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQId, out global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_CleanerEnum CleanerResult);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QuarantineFile2([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_SourceEnum SourceId, [global::System.Runtime.InteropServices.In] uint ThreatId, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQId, out global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_CleanerEnum CleanerResult);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QuarantineBuffer([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_SourceEnum SourceId, [global::System.Runtime.InteropServices.In] uint ThreatId, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [global::System.Runtime.InteropServices.In] ref byte pBuffer, [global::System.Runtime.InteropServices.In] uint uBufLen, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQId, out global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_CleanerEnum CleanerResult);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetQuarantineRecord([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQuarantineContents);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QueryQuarantineID([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string outQuarantineId);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void UnquarantineThreat_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string folder, [global::System.Runtime.InteropServices.In] sbyte MoveToAlwaysAllowed, [global::System.Runtime.InteropServices.In] uint ClientPID, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DeleteQuarantinedThreat_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void PurgeQuarantine_WithResult([global::System.Runtime.InteropServices.In] uint maxQuarantineAgeDays, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QuarantineFile_WithResult([global::System.Runtime.InteropServices.In] uint ThreatId, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQId, out global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_CleanerEnum CleanerResult, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QuarantineFile2_WithResult([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_SourceEnum SourceId, [global::System.Runtime.InteropServices.In] uint ThreatId, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQId, out global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_CleanerEnum CleanerResult, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QuarantineBuffer_WithResult([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_SourceEnum SourceId, [global::System.Runtime.InteropServices.In] uint ThreatId, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [global::System.Runtime.InteropServices.In] ref byte pBuffer, [global::System.Runtime.InteropServices.In] uint uBufLen, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQId, out global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_CleanerEnum CleanerResult, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetQuarantineRecord_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQuarantineContents, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QueryQuarantineID_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string outQuarantineId, out sbyte Result);

	}
	public enum SBQuarantine_ActionEnum
	{
		SBQuarantine_Action_DFQ = 0,
		SBQuarantine_Action_QRN = 1,
		SBQuarantine_Action_UNQ = 2,
		SBQuarantine_Action_Purge = 3,
	}
	public enum SBQuarantine_CleanerEnum
	{
		SBQuarantine_CleanerFailed = 0,
		SBQuarantine_CleanerCompleted = 1,
		SBQuarantine_CleanerRebootNeeded = 2,
	}
	public enum SBQuarantine_SourceEnum
	{
		SBQuarantine_Source_SCANNER = 0,
		SBQuarantine_Source_AP = 1,
		SBQuarantine_Source_EMAILAV = 2,
		SBQuarantine_Source_OTHER = 3,
	}
	[global::System.Runtime.InteropServices.Guid("15C44439-2DE8-4217-B61D-146E347199A6")]
	[global::System.Runtime.InteropServices.ComSourceInterfaces("Zenvivio.ObjectModel.Interop.NorveLin._ISBRegistrationEvents\0\0")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImport]
	public class SBRegistrationClass : global::Zenvivio.ObjectModel.Interop.NorveLin.ISBRegistration, global::Zenvivio.ObjectModel.Interop.NorveLin.SBRegistration, global::Zenvivio.ObjectModel.Interop.NorveLin._ISBRegistrationEvents_Event
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetConfig([global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetConfig([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetRegistrationCodeStatus(out global::Zenvivio.ObjectModel.Interop.NorveLin.SBRegistration_StatusEnum Code);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void CheckRegistrationCodeStatus();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RegisterProduct([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string RegistrationCode);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void UnregisterProduct();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsActionAllowed([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBRegistration_ActionEnum Action);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetNagFrequency(out int Days);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetConfig_WithResult([global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetConfig_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetRegistrationCodeStatus_WithResult(out global::Zenvivio.ObjectModel.Interop.NorveLin.SBRegistration_StatusEnum Code, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void CheckRegistrationCodeStatus_WithResult(out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RegisterProduct_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string RegistrationCode, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void UnregisterProduct_WithResult(out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsActionAllowed_WithResult([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBRegistration_ActionEnum Action, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetNagFrequency_WithResult(out int Days, out sbyte Result);

	}
	public enum SBRegistration_ActionEnum
	{
		SBRegistration_ActionUpdateThreatDefs = 0,
		SBRegistration_ActionScanThreats = 1,
		SBRegistration_ActionCleanThreats = 2,
		SBRegistration_ActionEnableAP = 3,
		SBRegistration_ActionUpdatePatchManagementDefs = 4,
		SBRegistration_ActionScanPatchManagement = 5,
		SBRegistration_ActionRemediatePatchManagement = 6,
		SBRegistration_ActionWSCUpToDate = 7,
		SBRegistration_ActionEnableSpamfiltering = 8,
	}
	public enum SBRegistration_StatusEnum
	{
		SBRegistration_StatusValid = 0,
		SBRegistration_StatusInvalid = 1,
		SBRegistration_StatusUnreserved = 2,
		SBRegistration_StatusDisabled = 3,
		SBRegistration_StatusExpired = 4,
		SBRegistration_StatusTrialWare = 5,
		SBRegistration_StatusRegEval = 6,
		SBRegistration_StatusRegEvalExpired = 7,
		SBRegistration_StatusEvaluation = 100,
		SBRegistration_StatusEvaluationExpired = 101,
		SBRegistration_StatusUnIntialized = 999,
	}
	[global::System.Runtime.InteropServices.Guid("EC88394A-429C-4DDB-91EA-570E938B79DF")]
	[global::System.Runtime.InteropServices.ComSourceInterfaces("Zenvivio.ObjectModel.Interop.NorveLin._ISBScanControlEvents\0\0")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImport]
	public class SBScanControlClass : global::Zenvivio.ObjectModel.Interop.NorveLin.ISBScanControl, global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl, global::Zenvivio.ObjectModel.Interop.NorveLin._ISBScanControlEvents_Event
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Scan([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum ScanType);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ScanImpersonate([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum ScanType, [global::System.Runtime.InteropServices.In] uint ClientPID);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ScanFile([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ScanFilePath, out uint ThreatId);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetFileSignature([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ScanFilePath, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string Signature);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetLastScanResultsPath([global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string LastScanResultsPath);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Pause();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Resume();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Abort();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clean([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ScanResultsXMLPath);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetScanState(out global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_StateEnum ScanState, out sbyte RebootRequired);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RegisterBootTimeScanner();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void UnRegisterBootTimeScanner();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetConfig([global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetConfig([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetBootTimeRegistrationStatus(out sbyte IsEnabled);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetScanCounts(out uint ProcessCountScanned, out uint ProcessRisksFound, out uint RegistryCountScanned, out uint RegistryRisksFound, out uint FileCountScanned, out uint FileRisksFound, out uint CookieCountScanned, out uint CookieRisksFound, out uint TraceCountThisScan, out uint TotalTimeCurrentScanSeconds, out uint TotalTimePreviousScanSeconds);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetCurrentScanType(out global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum ScanType, out sbyte IsScheduledScan);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ResetStickyState();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetNextScheduledScanDateTime(out global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum ScanType, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string NextScheduledScanDateTime);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DeleteHistoryFile([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string HistoryFileName);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void PurgeHistory([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_HistoryTypeEnum historyType);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ScanScheduledOnDemand([global::System.Runtime.InteropServices.In] uint ScheduleID, [global::System.Runtime.InteropServices.In] uint ClientPID);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Scan_WithResult([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum ScanType, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ScanImpersonate_WithResult([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum ScanType, [global::System.Runtime.InteropServices.In] uint ClientPID, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ScanFile_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ScanFilePath, out uint ThreatId, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetFileSignature_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ScanFilePath, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string Signature, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetLastScanResultsPath_WithResult([global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string LastScanResultsPath, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Pause_WithResult(out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Resume_WithResult(out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Abort_WithResult(out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clean_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ScanResultsXMLPath, out sbyte Result);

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

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetBootTimeRegistrationStatus_WithResult(out sbyte IsEnabled, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetScanCounts_WithResult(out uint ProcessCountScanned, out uint ProcessRisksFound, out uint RegistryCountScanned, out uint RegistryRisksFound, out uint FileCountScanned, out uint FileRisksFound, out uint CookieCountScanned, out uint CookieRisksFound, out uint TraceCountThisScan, out uint TotalTimeCurrentScanSeconds, out uint TotalTimePreviousScanSeconds, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetCurrentScanType_WithResult(out global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum ScanType, out sbyte IsScheduledScan, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ResetStickyState_WithResult(out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetNextScheduledScanDateTime_WithResult(out global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum ScanType, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string NextScheduledScanDateTime, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DeleteHistoryFile_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string HistoryFileName, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void PurgeHistory_WithResult([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_HistoryTypeEnum historyType, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ScanScheduledOnDemand_WithResult([global::System.Runtime.InteropServices.In] uint ScheduleID, [global::System.Runtime.InteropServices.In] uint ClientPID, out sbyte Result);

	}
	public enum SBScanControl_CleanerActionEnum
	{
		SBScanControl_CleanerActionDefault = -1,
		SBScanControl_CleanerActionFailed = 0,
		SBScanControl_CleanerActionDelete = 1,
		SBScanControl_CleanerActionIgnore = 2,
		SBScanControl_CleanerActionQuarantine = 3,
		SBScanControl_CleanerActionReportOnly = 4,
		SBScanControl_CleanerActionIgnoreAlways = 5,
		SBScanControl_CleanerActionDisinfect = 6,
	}
	public enum SBScanControl_HistoryTypeEnum
	{
		SBScanControl_HistoryTypeScanHistory = 0,
		SBScanControl_HistoryTypeApHistory = 1,
		SBScanControl_HistoryTypeEmailHistory = 2,
		SBScanControl_HistoryTypeSystemHistory = 3,
		SBScanControl_HistoryTypeUpdateHistory = 4,
		SBScanControl_HistoryTypeQuarantine = 5,
		SBScanControl_HistoryTypeFirewallHourlyStats = 6,
		SBScanControl_HistoryTypeFirewallEvents = 7,
		SBScanControl_HistoryTypeWebFilterEvents = 8,
		SBScanControl_HistoryTypeHipsEvents = 9,
		SBScanControl_HistoryTypeFWAPPEvents = 10,
		SBScanControl_HistoryTypeFWPORTEvents = 11,
		SBScanControl_HistoryTypeFWNETEvents = 12,
		SBScanControl_HistoryTypeFWADVEvents = 13,
		SBScanControl_HistoryTypeFWIDSEvents = 14,
		SBScanControl_HistoryTypeFWADPEvents = 15,
		SBScanControl_HistoryTypeFWPUPEvents = 16,
		SBScanControl_HistoryTypeFWCHGEvents = 17,
		SBScanControl_HistoryTypePatchManagementEvents = 18,
		SBScanControl_HistoryTypeSocialWatchEvents = 19,
		SBScanControl_HistoryTypeWebExploitHistory = 20,
	}
}
