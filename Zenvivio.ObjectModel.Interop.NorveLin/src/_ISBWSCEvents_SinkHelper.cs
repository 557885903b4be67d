/*
 * Forwards the single ConfigChangeCB callback of _ISBWSCEvents to m_ConfigChangeCBDelegate when
 * one is assigned, and otherwise ignores it.
 */
using System.Runtime.InteropServices;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ISBWSCEvents_SinkHelper : _ISBWSCEvents
	{
		public _ISBWSCEvents_ConfigChangeCBEventHandler m_ConfigChangeCBDelegate;

		public int m_dwCookie;

		public void ConfigChangeCB()
		{
			if (m_ConfigChangeCBDelegate != null)
			{
				m_ConfigChangeCBDelegate.Invoke();
			}
		}

		/// <summary>
		/// Internal constructor; the cookie starts at zero and no handler is attached.
		/// </summary>
		internal _ISBWSCEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ConfigChangeCBDelegate = null;
		}
	}
}
