/*
 * Wraps a COM class that reads and writes a configuration string, registers and unregisters a
 * product code, reports the code's status and a day count, and checks an action. Creating it with
 * new starts the COM object named by the class GUID, and the runtime forwards every extern member
 * to the listed interfaces. Each operation has a plain form and a _WithResult form that adds a
 * trailing one-byte Result. Status and configuration changes are raised through two events.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	/// <summary>
	/// The GUID is the class identifier COM receives on new. The event-interface list in
	/// ComSourceInterfaces is null-separated and null-terminated.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("15C44439-2DE8-4217-B61D-146E347199A6")]
	[global::System.Runtime.InteropServices.ComSourceInterfaces("Zenvivio.ObjectModel.Interop.NorveLin._ISBRegistrationEvents\0\0")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImport]
	public class SBRegistrationClass : global::Zenvivio.ObjectModel.Interop.NorveLin.ISBRegistration, global::Zenvivio.ObjectModel.Interop.NorveLin.SBRegistration, global::Zenvivio.ObjectModel.Interop.NorveLin._ISBRegistrationEvents_Event
	{
		/// <summary>
		/// The configuration comes back as one BSTR converted to a string, which is null if the
		/// server returns a null BSTR.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetConfig([global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);

		/// <summary>
		/// Sends the whole string in one call; any merging with the existing configuration is done
		/// by the server.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetConfig([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);

		/// <summary>
		/// The status enum is copied as its underlying integer without validation, so unnamed
		/// values can appear.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetRegistrationCodeStatus(out global::Zenvivio.ObjectModel.Interop.NorveLin.SBRegistration_StatusEnum Code);

		/// <summary>
		/// Has no inputs or outputs, so a caller sees its effect only through later status reads,
		/// an event, or an exception from a failing HRESULT.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void CheckRegistrationCodeStatus();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RegisterProduct([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string RegistrationCode);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void UnregisterProduct();

		/// <summary>
		/// Returns nothing and writes no output, so in this form the only per-call signal is an
		/// exception from a failing HRESULT. The _WithResult form adds a Result byte.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsActionAllowed([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBRegistration_ActionEnum Action);

		/// <summary>
		/// Days is a signed int, unlike the unsigned values elsewhere, so a negative value can
		/// arrive and is not rejected here.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetNagFrequency(out int Days);

		/// <summary>
		/// Same configuration string as GetConfig, plus Result.
		/// </summary>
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

		/// <summary>
		/// Here the Result byte gives IsActionAllowed a per-call output besides exceptions.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsActionAllowed_WithResult([global::System.Runtime.InteropServices.In] global::Zenvivio.ObjectModel.Interop.NorveLin.SBRegistration_ActionEnum Action, out sbyte Result);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetNagFrequency_WithResult(out int Days, out sbyte Result);

		/// <summary>
		/// The method: target puts InternalCall on the event's add and remove accessors.
		/// Subscribing therefore goes through the runtime's COM event support, and handlers run
		/// when the server calls back.
		/// </summary>
		[method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern event global::Zenvivio.ObjectModel.Interop.NorveLin._ISBRegistrationEvents_RegistrationCodeStatusChangeCBEventHandler RegistrationCodeStatusChangeCB;

		/// <summary>
		/// A separate event with its own delegate type, so its handlers are not shared with
		/// RegistrationCodeStatusChangeCB.
		/// </summary>
		[method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern event global::Zenvivio.ObjectModel.Interop.NorveLin._ISBRegistrationEvents_ConfigChangeCBEventHandler ConfigChangeCB;
	}
}
