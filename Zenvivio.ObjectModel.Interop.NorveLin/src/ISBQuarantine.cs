/*
 * Declares the native contract for quarantine: releasing and deleting entries, purging by age,
 * quarantining a file or an in-memory buffer, and reading a record or id. Methods bind to vtable
 * slots in declaration order after the three IUnknown slots, so the member order must stay as
 * declared. Ids, paths and record contents cross as BSTRs, which the marshaler converts to and
 * from managed strings. Each method returns void, so a failing HRESULT becomes an exception, and
 * the _WithResult forms add an out Result on top.
 */
using System.Runtime.InteropServices;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	/// <summary>
	/// COM interface to the quarantine, in the vtable order of the members of SBQuarantineClass.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("25953187-53EB-4FF8-A7B3-6EA878D91E92")]
	public interface ISBQuarantine
	{
		void UnquarantineThreat([In][MarshalAs(UnmanagedType.BStr)] string quarantineId, [In][MarshalAs(UnmanagedType.BStr)] string folder, [In] sbyte MoveToAlwaysAllowed, [In] uint ClientPID);

		void DeleteQuarantinedThreat([In][MarshalAs(UnmanagedType.BStr)] string quarantineId);

		/// <summary>
		/// The age limit is a uint, so a negative count cannot be expressed, and zero is passed
		/// through unchanged to the native side.
		/// </summary>
		void PurgeQuarantine([In] uint maxQuarantineAgeDays);

		/// <summary>
		/// The native side allocates the outQId BSTR; the marshaler turns it into a string and
		/// frees the native copy, so the caller holds no native memory afterwards.
		/// </summary>
		void QuarantineFile([In] uint ThreatId, [In][MarshalAs(UnmanagedType.BStr)] string filePath, [Out][MarshalAs(UnmanagedType.BStr)] out string outQId, out SBQuarantine_CleanerEnum CleanerResult);

		void QuarantineFile2([In] SBQuarantine_SourceEnum SourceId, [In] uint ThreatId, [In][MarshalAs(UnmanagedType.BStr)] string filePath, [Out][MarshalAs(UnmanagedType.BStr)] out string outQId, out SBQuarantine_CleanerEnum CleanerResult);

		/// <summary>
		/// [In] ref byte sends the address of a single byte, so callers pass the first element, as
		/// ref buf[0], which throws for an empty array. uBufLen is the only length that crosses.
		/// </summary>
		void QuarantineBuffer([In] SBQuarantine_SourceEnum SourceId, [In] uint ThreatId, [In][MarshalAs(UnmanagedType.BStr)] string fileName, [In] ref byte pBuffer, [In] uint uBufLen, [Out][MarshalAs(UnmanagedType.BStr)] out string outQId, out SBQuarantine_CleanerEnum CleanerResult);

		void GetQuarantineRecord([In][MarshalAs(UnmanagedType.BStr)] string quarantineId, [Out][MarshalAs(UnmanagedType.BStr)] out string outQuarantineContents);

		/// <summary>
		/// [In][Out] ref string sends the caller's string as a BSTR and then replaces the variable
		/// with whatever BSTR comes back.
		/// </summary>
		void QueryQuarantineID([In][Out][MarshalAs(UnmanagedType.BStr)] ref string outQuarantineId);

		void UnquarantineThreat_WithResult([In][MarshalAs(UnmanagedType.BStr)] string quarantineId, [In][MarshalAs(UnmanagedType.BStr)] string folder, [In] sbyte MoveToAlwaysAllowed, [In] uint ClientPID, out sbyte Result);

		void DeleteQuarantinedThreat_WithResult([In][MarshalAs(UnmanagedType.BStr)] string quarantineId, out sbyte Result);

		void PurgeQuarantine_WithResult([In] uint maxQuarantineAgeDays, out sbyte Result);

		void QuarantineFile_WithResult([In] uint ThreatId, [In][MarshalAs(UnmanagedType.BStr)] string filePath, [Out][MarshalAs(UnmanagedType.BStr)] out string outQId, out SBQuarantine_CleanerEnum CleanerResult, out sbyte Result);

		void QuarantineFile2_WithResult([In] SBQuarantine_SourceEnum SourceId, [In] uint ThreatId, [In][MarshalAs(UnmanagedType.BStr)] string filePath, [Out][MarshalAs(UnmanagedType.BStr)] out string outQId, out SBQuarantine_CleanerEnum CleanerResult, out sbyte Result);

		void QuarantineBuffer_WithResult([In] SBQuarantine_SourceEnum SourceId, [In] uint ThreatId, [In][MarshalAs(UnmanagedType.BStr)] string fileName, [In] ref byte pBuffer, [In] uint uBufLen, [Out][MarshalAs(UnmanagedType.BStr)] out string outQId, out SBQuarantine_CleanerEnum CleanerResult, out sbyte Result);

		void GetQuarantineRecord_WithResult([In][MarshalAs(UnmanagedType.BStr)] string quarantineId, [Out][MarshalAs(UnmanagedType.BStr)] out string outQuarantineContents, out sbyte Result);

		/// <summary>
		/// Same in/out string handling as QueryQuarantineID, with the sbyte Result filled only if
		/// the call returns without throwing.
		/// </summary>
		void QueryQuarantineID_WithResult([In][Out][MarshalAs(UnmanagedType.BStr)] ref string outQuarantineId, out sbyte Result);
	}
}
