/*
 * Wraps a COM class that moves files or byte buffers into a quarantine store, restores, deletes or
 * purges stored entries, and reads stored records. Creating it with new starts the COM object
 * named by the class GUID. The runtime forwards every extern member to the matching slot of the
 * listed interfaces, so no managed code runs in these bodies. Each operation has a plain form and
 * a _WithResult form that takes the same inputs and adds a trailing one-byte Result. The outQId
 * strings written by the quarantine calls have the same type that the other calls take as
 * quarantineId, and changes are raised through QuarantineStateChangeCB.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	/// <summary>
	/// The GUID is the class identifier COM receives when new is called. ClassInterfaceType.None
	/// means callers reach the object only through the listed interfaces. ComSourceInterfaces holds
	/// a list of event interfaces, separated and ended by null characters, which is why the string
	/// ends in two of them.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("8B404080-4780-4199-92ED-B05B61C657EE")]
	[global::System.Runtime.InteropServices.ComSourceInterfaces("Zenvivio.ObjectModel.Interop.NorveLin._ISBQuarantineEvents\0\0")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImport]
	public class SBQuarantineClass : global::Zenvivio.ObjectModel.Interop.NorveLin.ISBQuarantine, global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine, global::Zenvivio.ObjectModel.Interop.NorveLin._ISBQuarantineEvents_Event
	{
		/// <summary>
		/// Each In BStr string is copied into a fresh BSTR for the call and freed afterwards, and
		/// null goes across as a null BSTR. MoveToAlwaysAllowed is one signed byte, so a C# bool
		/// needs an explicit conversion. ClientPID is unsigned, so an int Process.Id needs a (uint)
		/// cast.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void UnquarantineThreat([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string folder, [global::System.Runtime.InteropServices.In] sbyte MoveToAlwaysAllowed, [global::System.Runtime.InteropServices.In] uint ClientPID);

		/// <summary>
		/// The void signature means a failing HRESULT from the server reaches the caller as an
		/// exception, not as a return value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DeleteQuarantinedThreat([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId);

		/// <summary>
		/// The age is a uint. An int cast unchecked wraps, so -1 becomes 4294967295, while a
		/// checked cast throws OverflowException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void PurgeQuarantine([global::System.Runtime.InteropServices.In] uint maxQuarantineAgeDays);

		/// <summary>
		/// outQId arrives as a BSTR that is converted to a string and freed, and it is null if the
		/// server returns a null BSTR. CleanerResult is copied as the enum's underlying integer
		/// without validation, so it can hold a value that no named member matches.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QuarantineFile([global::System.Runtime.InteropServices.In] uint ThreatId, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQId, out global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_CleanerEnum CleanerResult);

		/// <summary>
		/// Same path and outputs as QuarantineFile, with a SourceEnum placed first.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QuarantineFile2([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_SourceEnum SourceId, [global::System.Runtime.InteropServices.In] uint ThreatId, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQId, out global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_CleanerEnum CleanerResult);

		/// <summary>
		/// Only the address of the referenced byte crosses, usually ref data[0], so uBufLen is the
		/// server's sole length and must not exceed the bytes from that element onward. For a
		/// 4096-byte array passed from data[0], the maximum is 4096. An empty array has no data[0],
		/// which throws IndexOutOfRangeException before the call is made.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QuarantineBuffer([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_SourceEnum SourceId, [global::System.Runtime.InteropServices.In] uint ThreatId, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [global::System.Runtime.InteropServices.In] ref byte pBuffer, [global::System.Runtime.InteropServices.In] uint uBufLen, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQId, out global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_CleanerEnum CleanerResult);

		/// <summary>
		/// The record comes back as a single server-built string whose layout is not defined here,
		/// so allow for null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetQuarantineRecord([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQuarantineContents);

		/// <summary>
		/// The ref string travels both ways: its current value is sent as a BSTR, and the BSTR the
		/// server leaves overwrites the caller's variable. C# therefore requires the variable to be
		/// assigned before the call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QueryQuarantineID([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string outQuarantineId);

		/// <summary>
		/// Adds a trailing Result byte to UnquarantineThreat's inputs. In every _WithResult member,
		/// the meaning of Result's values is set by the server.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void UnquarantineThreat_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string folder, [global::System.Runtime.InteropServices.In] sbyte MoveToAlwaysAllowed, [global::System.Runtime.InteropServices.In] uint ClientPID, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DeleteQuarantinedThreat_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId, out sbyte Result);

		/// <summary>
		/// A zero day count is a valid uint and goes across unchanged; its effect is decided by the
		/// server.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void PurgeQuarantine_WithResult([global::System.Runtime.InteropServices.In] uint maxQuarantineAgeDays, out sbyte Result);

		/// <summary>
		/// Outputs come in the order identifier, cleaner enum, Result, and unwanted ones can be
		/// discarded with out _.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QuarantineFile_WithResult([global::System.Runtime.InteropServices.In] uint ThreatId, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQId, out global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_CleanerEnum CleanerResult, out sbyte Result);

		/// <summary>
		/// SourceId and ThreatId have different types, so swapping two variables in these slots
		/// fails to compile instead of sending wrong values.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QuarantineFile2_WithResult([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_SourceEnum SourceId, [global::System.Runtime.InteropServices.In] uint ThreatId, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQId, out global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_CleanerEnum CleanerResult, out sbyte Result);

		/// <summary>
		/// The uBufLen limit from QuarantineBuffer applies here too, since again only the byte's
		/// address is passed.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QuarantineBuffer_WithResult([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_SourceEnum SourceId, [global::System.Runtime.InteropServices.In] uint ThreatId, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [global::System.Runtime.InteropServices.In] ref byte pBuffer, [global::System.Runtime.InteropServices.In] uint uBufLen, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQId, out global::Zenvivio.ObjectModel.Interop.NorveLin.SBQuarantine_CleanerEnum CleanerResult, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetQuarantineRecord_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string outQuarantineContents, out sbyte Result);

		/// <summary>
		/// As with QueryQuarantineID, the ref string is overwritten on return, and Result is
		/// written alongside it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QueryQuarantineID_WithResult([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string outQuarantineId, out sbyte Result);

		/// <summary>
		/// The method: target puts InternalCall on the event's add and remove accessors.
		/// Subscribing therefore goes through the runtime's COM event support, which connects
		/// handlers to the server's outgoing interface, and handlers run when the server calls
		/// back, on whatever thread that call arrives.
		/// </summary>
		[method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern event global::Zenvivio.ObjectModel.Interop.NorveLin._ISBQuarantineEvents_QuarantineStateChangeCBEventHandler QuarantineStateChangeCB;
	}
}
