/*
 * Implements the service callback interface by forwarding each of its nine callbacks to a matching
 * public delegate field when that field is set. Eight callbacks only notify; GetLastInputTickCount
 * also returns a value to the caller through an out parameter. With ClassInterface None, COM
 * reaches the sink only through the implemented interface.
 */
using System.Runtime.InteropServices;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	/// <summary>
	/// Receives the service's callbacks (state, configuration, error state, system events, client
	/// messages, input tick count, SocialWatch history, device-control access) and forwards each to its
	/// delegate; a callback whose delegate is null is dropped.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ISBServiceEvents_SinkHelper : _ISBServiceEvents
	{
		public _ISBServiceEvents_PrivateConfigChangeCBEventHandler m_PrivateConfigChangeCBDelegate;

		public _ISBServiceEvents_ServiceStateCBEventHandler m_ServiceStateCBDelegate;

		public _ISBServiceEvents_ServiceConfigChangeCBEventHandler m_ServiceConfigChangeCBDelegate;

		public _ISBServiceEvents_SystemErrorStateChangeCBEventHandler m_SystemErrorStateChangeCBDelegate;

		public _ISBServiceEvents_SystemEventNotifyCBEventHandler m_SystemEventNotifyCBDelegate;

		public _ISBServiceEvents_SendMsgToClientsCBEventHandler m_SendMsgToClientsCBDelegate;

		/// <summary>
		/// Unlike the other fields, this delegate hands data back to the caller rather than only
		/// receiving it.
		/// </summary>
		public _ISBServiceEvents_GetLastInputTickCountEventHandler m_GetLastInputTickCountDelegate;

		public _ISBServiceEvents_SocialWatchHistoryCBEventHandler m_SocialWatchHistoryCBDelegate;

		public _ISBServiceEvents_DeviceControlTemporaryAccessCBEventHandler m_DeviceControlTemporaryAccessCBDelegate;

		public int m_dwCookie;

		public void PrivateConfigChangeCB(string ConfigFileName)
		{
			if (m_PrivateConfigChangeCBDelegate != null)
			{
				m_PrivateConfigChangeCBDelegate.Invoke(ConfigFileName);
			}
		}

		public void ServiceStateCB(SBService_StateEnum status)
		{
			if (m_ServiceStateCBDelegate != null)
			{
				m_ServiceStateCBDelegate.Invoke(status);
			}
		}

		public void ServiceConfigChangeCB()
		{
			if (m_ServiceConfigChangeCBDelegate != null)
			{
				m_ServiceConfigChangeCBDelegate.Invoke();
			}
		}

		/// <summary>
		/// HasError passes through as a raw sbyte; the sink gives its values no meaning.
		/// </summary>
		public void SystemErrorStateChangeCB(sbyte HasError)
		{
			if (m_SystemErrorStateChangeCBDelegate != null)
			{
				m_SystemErrorStateChangeCBDelegate.Invoke(HasError);
			}
		}

		public void SystemEventNotifyCB(string SystemEventXML)
		{
			if (m_SystemEventNotifyCBDelegate != null)
			{
				m_SystemEventNotifyCBDelegate.Invoke(SystemEventXML);
			}
		}

		/// <summary>
		/// The message type and both uint parameters are forwarded as received and in the same
		/// order.
		/// </summary>
		public void SendMsgToClientsCB(SBService_ClientMsgTypesEnum MsgType, uint MsgParam1, uint MsgParam2)
		{
			if (m_SendMsgToClientsCBDelegate != null)
			{
				m_SendMsgToClientsCBDelegate.Invoke(MsgType, MsgParam1, MsgParam2);
			}
		}

		public void GetLastInputTickCount(out uint pLastInputTickCount)
		{
			// With no handler the service reads 0 as the last input tick.
			pLastInputTickCount = 0;
			// A set delegate overwrites the 0. If several handlers are attached, each writes the
			// same variable in turn, so the caller gets the last one's value.
			if (m_GetLastInputTickCountDelegate != null)
			{
				m_GetLastInputTickCountDelegate.Invoke(out pLastInputTickCount);
			}
		}

		public void SocialWatchHistoryCB()
		{
			if (m_SocialWatchHistoryCBDelegate != null)
			{
				m_SocialWatchHistoryCBDelegate.Invoke();
			}
		}

		public void DeviceControlTemporaryAccessCB(string tempAccessExclusionXML)
		{
			if (m_DeviceControlTemporaryAccessCBDelegate != null)
			{
				m_DeviceControlTemporaryAccessCBDelegate.Invoke(tempAccessExclusionXML);
			}
		}

		/// <summary>
		/// Internal constructor. Every delegate starts null, so until fields are assigned all nine
		/// callbacks do nothing and the tick query reports 0.
		/// </summary>
		internal _ISBServiceEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_PrivateConfigChangeCBDelegate = null;
			m_ServiceStateCBDelegate = null;
			m_ServiceConfigChangeCBDelegate = null;
			m_SystemErrorStateChangeCBDelegate = null;
			m_SystemEventNotifyCBDelegate = null;
			m_SendMsgToClientsCBDelegate = null;
			m_GetLastInputTickCountDelegate = null;
			m_SocialWatchHistoryCBDelegate = null;
			m_DeviceControlTemporaryAccessCBDelegate = null;
		}
	}
}
