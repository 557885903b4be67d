/*
 * Receives callbacks through the _ISBSoftwareUpdatesEvents interface and forwards each one to the
 * delegate field of the same name. When that field is null, the call is skipped. The class exposes
 * no class interface of its own and is hidden in the type library.
 */
using System.Runtime.InteropServices;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _ISBSoftwareUpdatesEvents_SinkHelper : _ISBSoftwareUpdatesEvents
	{
		public _ISBSoftwareUpdatesEvents_SoftwareUpdateCBEventHandler m_SoftwareUpdateCBDelegate;

		public _ISBSoftwareUpdatesEvents_SoftwareConfigChangeCBEventHandler m_SoftwareConfigChangeCBDelegate;

		public _ISBSoftwareUpdatesEvents_SoftwarePreUpdateCBEventHandler m_SoftwarePreUpdateCBDelegate;

		public int m_dwCookie;

		/// <summary>
		/// Passes all four arguments through unchanged; with no delegate assigned, the notification
		/// is silently dropped.
		/// </summary>
		public void SoftwareUpdateCB(string name, SBSoftwareUpdates_StatusEnum status, uint current, uint total)
		{
			if (m_SoftwareUpdateCBDelegate != null)
			{
				m_SoftwareUpdateCBDelegate.Invoke(name, status, current, total);
			}
		}

		public void SoftwareConfigChangeCB()
		{
			if (m_SoftwareConfigChangeCBDelegate != null)
			{
				m_SoftwareConfigChangeCBDelegate.Invoke();
			}
		}

		public void SoftwarePreUpdateCB()
		{
			if (m_SoftwarePreUpdateCBDelegate != null)
			{
				m_SoftwarePreUpdateCBDelegate.Invoke();
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly can create a sink; the cookie starts at zero and
		/// no handlers are attached.
		/// </summary>
		internal _ISBSoftwareUpdatesEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_SoftwareUpdateCBDelegate = null;
			m_SoftwareConfigChangeCBDelegate = null;
			m_SoftwarePreUpdateCBDelegate = null;
		}
	}
}
