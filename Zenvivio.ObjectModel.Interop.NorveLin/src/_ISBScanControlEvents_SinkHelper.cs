/*
 * Implements the scan-control callback interface so its callbacks land in managed code. Each
 * interface method checks one public delegate field and, if it is set, invokes it with the
 * arguments unchanged and in the same order. ClassInterface None means COM sees only the
 * implemented interface, not a class interface generated from the public members. Whoever owns the
 * sink assigns the delegate fields; the constructor leaves them all null, so nothing is forwarded
 * until then.
 */
using System.Runtime.InteropServices;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	/// <summary>
	/// Receives scan and cleaner progress and scan configuration callbacks and forwards each to its
	/// delegate; a callback whose delegate is null is dropped.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ISBScanControlEvents_SinkHelper : _ISBScanControlEvents
	{
		/// <summary>
		/// One field per callback. A multicast delegate here calls each handler in order, and an
		/// exception from a handler stops the rest and propagates to the caller.
		/// </summary>
		public _ISBScanControlEvents_ScanProgressStateCBEventHandler m_ScanProgressStateCBDelegate;

		public _ISBScanControlEvents_ScanProgressDetailsCBEventHandler m_ScanProgressDetailsCBDelegate;

		public _ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler m_ScanProgressDetailsCB_ExDelegate;

		public _ISBScanControlEvents_ScanProgressDetailsCB_ExV2EventHandler m_ScanProgressDetailsCB_ExV2Delegate;

		public _ISBScanControlEvents_CleanerProgressCBEventHandler m_CleanerProgressCBDelegate;

		public _ISBScanControlEvents_ScanControlConfigChangeCBEventHandler m_ScanControlConfigChangeCBDelegate;

		public int m_dwCookie;

		/// <summary>
		/// RebootRequired is an sbyte passed through as is; this method gives its value no meaning.
		/// </summary>
		public void ScanProgressStateCB(SBScanControl_StateEnum ScannerState, sbyte RebootRequired)
		{
			if (m_ScanProgressStateCBDelegate != null)
			{
				m_ScanProgressStateCBDelegate.Invoke(ScannerState, RebootRequired);
			}
		}

		/// <summary>
		/// Forwards all eight arguments in the declared order; the strings may be null.
		/// </summary>
		public void ScanProgressDetailsCB(SBScanControl_StateEnum ScannerState, SBThreatDefinitions_TraceEnum traceType, string foundThreatName, string itemData, string category, uint ThreatId, uint numScanned, uint numFound)
		{
			if (m_ScanProgressDetailsCBDelegate != null)
			{
				m_ScanProgressDetailsCBDelegate.Invoke(ScannerState, traceType, foundThreatName, itemData, category, ThreatId, numScanned, numFound);
			}
		}

		/// <summary>
		/// Nineteen arguments: the eight of the basic details callback, then scanned and
		/// risks-found counts for processes, registry, files and cookies, the trace count and two
		/// time totals in seconds. All the added values are uints, so a reordering mistake still
		/// compiles.
		/// </summary>
		public void ScanProgressDetailsCB_Ex(SBScanControl_StateEnum ScannerState, SBThreatDefinitions_TraceEnum traceType, string foundThreatName, string itemData, string category, uint ThreatId, uint numScanned, uint numFound, uint ProcessCountScanned, uint ProcessRisksFound, uint RegistryCountScanned, uint RegistryRisksFound, uint FileCountScanned, uint FileRisksFound, uint CookieCountScanned, uint CookieRisksFound, uint TraceCountThisScan, uint TotalTimePreviousScanSeconds, uint TotalTimeCurrentScanSeconds)
		{
			if (m_ScanProgressDetailsCB_ExDelegate != null)
			{
				m_ScanProgressDetailsCB_ExDelegate.Invoke(ScannerState, traceType, foundThreatName, itemData, category, ThreatId, numScanned, numFound, ProcessCountScanned, ProcessRisksFound, RegistryCountScanned, RegistryRisksFound, FileCountScanned, FileRisksFound, CookieCountScanned, CookieRisksFound, TraceCountThisScan, TotalTimePreviousScanSeconds, TotalTimeCurrentScanSeconds);
			}
		}

		/// <summary>
		/// Takes the same nineteen arguments as the _Ex form, plus ScheduleID as the twentieth. It
		/// has its own delegate field, so a handler set for _Ex is not called for this one.
		/// </summary>
		public void ScanProgressDetailsCB_ExV2(SBScanControl_StateEnum ScannerState, SBThreatDefinitions_TraceEnum traceType, string foundThreatName, string itemData, string category, uint ThreatId, uint numScanned, uint numFound, uint ProcessCountScanned, uint ProcessRisksFound, uint RegistryCountScanned, uint RegistryRisksFound, uint FileCountScanned, uint FileRisksFound, uint CookieCountScanned, uint CookieRisksFound, uint TraceCountThisScan, uint TotalTimePreviousScanSeconds, uint TotalTimeCurrentScanSeconds, uint ScheduleID)
		{
			if (m_ScanProgressDetailsCB_ExV2Delegate != null)
			{
				m_ScanProgressDetailsCB_ExV2Delegate.Invoke(ScannerState, traceType, foundThreatName, itemData, category, ThreatId, numScanned, numFound, ProcessCountScanned, ProcessRisksFound, RegistryCountScanned, RegistryRisksFound, FileCountScanned, FileRisksFound, CookieCountScanned, CookieRisksFound, TraceCountThisScan, TotalTimePreviousScanSeconds, TotalTimeCurrentScanSeconds, ScheduleID);
			}
		}

		/// <summary>
		/// Argument order differs from the scan callbacks: ThreatId comes first and traceType
		/// third. percentComplete is passed through without any range check.
		/// </summary>
		public void CleanerProgressCB(uint ThreatId, string threatName, SBThreatDefinitions_TraceEnum traceType, string itemData, uint percentComplete)
		{
			if (m_CleanerProgressCBDelegate != null)
			{
				m_CleanerProgressCBDelegate.Invoke(ThreatId, threatName, traceType, itemData, percentComplete);
			}
		}

		public void ScanControlConfigChangeCB()
		{
			if (m_ScanControlConfigChangeCBDelegate != null)
			{
				m_ScanControlConfigChangeCBDelegate.Invoke();
			}
		}

		/// <summary>
		/// Internal, so sinks are created only within this assembly; m_dwCookie starts at 0 and
		/// every delegate starts at null.
		/// </summary>
		internal _ISBScanControlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ScanProgressStateCBDelegate = null;
			m_ScanProgressDetailsCBDelegate = null;
			m_ScanProgressDetailsCB_ExDelegate = null;
			m_ScanProgressDetailsCB_ExV2Delegate = null;
			m_CleanerProgressCBDelegate = null;
			m_ScanControlConfigChangeCBDelegate = null;
		}
	}
}
