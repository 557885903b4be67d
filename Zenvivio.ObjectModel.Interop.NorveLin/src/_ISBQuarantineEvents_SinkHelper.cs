using System.Runtime.InteropServices;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	/// <summary>
	/// Receives quarantine state callbacks and forwards them to the delegate; with no delegate the
	/// callback is dropped.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ISBQuarantineEvents_SinkHelper : _ISBQuarantineEvents
	{
		public _ISBQuarantineEvents_QuarantineStateChangeCBEventHandler m_QuarantineStateChangeCBDelegate;

		public int m_dwCookie;

		public void QuarantineStateChangeCB(string quarantineId, SBQuarantine_ActionEnum Action, SBQuarantine_CleanerEnum CleanerResult)
		{
			if (m_QuarantineStateChangeCBDelegate != null)
			{
				m_QuarantineStateChangeCBDelegate.Invoke(quarantineId, Action, CleanerResult);
			}
		}

		internal _ISBQuarantineEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_QuarantineStateChangeCBDelegate = null;
		}
	}
}
