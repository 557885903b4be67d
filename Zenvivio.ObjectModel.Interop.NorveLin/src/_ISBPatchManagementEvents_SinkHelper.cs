/*
 * Implements the patch-management callback interface by forwarding each call, with its arguments
 * unchanged, to a public delegate field, so code that assigns those fields receives the callbacks.
 */
using System.Runtime.InteropServices;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	/// <summary>
	/// Receives patch-management configuration and state callbacks and forwards each to its delegate;
	/// a callback whose delegate is null is dropped.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ISBPatchManagementEvents_SinkHelper : _ISBPatchManagementEvents
	{
		/// <summary>
		/// Public so the code that manages the sink can set or clear the handler; while it is null,
		/// the callback returns without doing anything.
		/// </summary>
		public _ISBPatchManagementEvents_PatchManagementConfigChangeCBEventHandler m_PatchManagementConfigChangeCBDelegate;

		public _ISBPatchManagementEvents_PatchManagementStateChangeCBEventHandler m_PatchManagementStateChangeCBDelegate;

		/// <summary>
		/// Public int that the constructor sets to 0.
		/// </summary>
		public int m_dwCookie;

		public void PatchManagementConfigChangeCB()
		{
			if (m_PatchManagementConfigChangeCBDelegate != null)
			{
				m_PatchManagementConfigChangeCBDelegate.Invoke();
			}
		}

		/// <summary>
		/// ScannerState and RebootRequired pass straight through. RebootRequired is an sbyte, and
		/// this method gives its value no meaning.
		/// </summary>
		public void PatchManagementStateChangeCB(SBPatchManagement_StateEnum ScannerState, sbyte RebootRequired)
		{
			if (m_PatchManagementStateChangeCBDelegate != null)
			{
				m_PatchManagementStateChangeCBDelegate.Invoke(ScannerState, RebootRequired);
			}
		}

		/// <summary>
		/// Internal, so only this assembly can create sinks; both delegates start null, so both
		/// callbacks are ignored until assigned.
		/// </summary>
		internal _ISBPatchManagementEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_PatchManagementConfigChangeCBDelegate = null;
			m_PatchManagementStateChangeCBDelegate = null;
		}
	}
}
