/*
 * Declares a COM interface for a native HIPS component. It covers XML configuration, state query,
 * enabling and disabling, resetting to defaults and simulated event publishing, followed by
 * _WithResult twins, with member order fixed by the native vtable.
 */
using System;
using System.Runtime.InteropServices;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	[Guid("8C01622E-EBAD-409A-A748-A68F3CB9C538")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface ISBHIPS
	{
		void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);

		void SetConfig([MarshalAs(UnmanagedType.BStr), In] string ConfigXml);

		/// <summary>
		/// The mode parameter reuses SBFirewall_DefaultStateEnum from the firewall reset, so both
		/// components share one set of mode values.
		/// </summary>
		void HIPSResetToDefaults([In] SBFirewall_DefaultStateEnum fwMode, [In] sbyte DeleteUserDefinedRules);

		void GetHIPSState(out SBHIPS_StateEnum HIPSState);

		void EnableHIPS();

		void DisableHIPS();

		void HIPSSimulatePublishingEvent([In] [MarshalAs(UnmanagedType.BStr)] string HIPSEventXML);

		void GetConfig_WithResult([MarshalAs(UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

		void SetConfig_WithResult([In] [MarshalAs(UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

		void HIPSResetToDefaults_WithResult([In] SBFirewall_DefaultStateEnum fwMode, [In] sbyte DeleteUserDefinedRules, out sbyte Result);

		void GetHIPSState_WithResult(out SBHIPS_StateEnum HIPSState, out sbyte Result);

		void EnableHIPS_WithResult(out sbyte Result);

		void DisableHIPS_WithResult(out sbyte Result);

		void HIPSSimulatePublishingEvent_WithResult([In] [MarshalAs(UnmanagedType.BStr)] string HIPSEventXML, out sbyte Result);
	}
}
