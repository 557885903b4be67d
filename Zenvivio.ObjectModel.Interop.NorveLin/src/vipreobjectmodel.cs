/*
 * Two sealed sink classes receive callbacks through the _ISBFirewallEvents and _ISBHIPSEvents
 * interfaces and forward each one to a matching public delegate field. Each callback method checks
 * only its own field and does nothing while that field is null, so callers wire up just the events
 * they want by assigning fields. Each class also carries an integer field that starts at zero and
 * that no code here reads or changes.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None makes COM clients see only the implemented interface rather than a
    /// generated class interface, and FHidden marks the type as hidden in type library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISBFirewallEvents_SinkHelper : _ISBFirewallEvents
    {

        /// <summary>
        /// Stays zero unless code outside this class assigns it.
        /// </summary>
        public int m_dwCookie = 0;

        /// <summary>
        /// The internal constructor lets only code in the same assembly create a sink.
        /// </summary>
        internal _ISBFirewallEvents_SinkHelper()
        {
        }

        public void FWConfigChangeCB()
        {
            // Skipping a null delegate turns an unassigned handler into a silent no-op instead of
            // a NullReferenceException.
            if (m_FWConfigChangeCBDelegate != null)
            {
                m_FWConfigChangeCBDelegate();
            }
        }

        public void FWStatusChangeCB(SBFirewall_StatusEnum a)
        {
            if (m_FWStatusChangeCBDelegate != null)
            {
                // The enum value is passed to the handler unchanged.
                m_FWStatusChangeCBDelegate(a);
            }
        }

        public void FWPublishingCB(string a)
        {
            if (m_FWPublishingCBDelegate != null)
            {
                // The string goes to the handler as received, and nothing here checks it for null
                // or empty.
                m_FWPublishingCBDelegate(a);
            }
        }

        public void FWReportingCB(string a)
        {
            if (m_FWReportingCBDelegate != null)
            {
                m_FWReportingCBDelegate(a);
            }
        }

        public void FWNetworkStatsCB(string a)
        {
            if (m_FWNetworkStatsCBDelegate != null)
            {
                m_FWNetworkStatsCBDelegate(a);
            }
        }

        public void FWIDSStatsCB(string a)
        {
            if (m_FWIDSStatsCBDelegate != null)
            {
                m_FWIDSStatsCBDelegate(a);
            }
        }

        public void FWFilterStatsCB(string a)
        {
            if (m_FWFilterStatsCBDelegate != null)
            {
                m_FWFilterStatsCBDelegate(a);
            }
        }

        public void FWConnectionsCB(string a)
        {
            if (m_FWConnectionsCBDelegate != null)
            {
                m_FWConnectionsCBDelegate(a);
            }
        }

        /// <summary>
        /// These are plain fields, not events, so assigning one replaces any handler already
        /// stored, while a combined multicast delegate still calls every target in order.
        /// </summary>
        public _ISBFirewallEvents_FWConfigChangeCBEventHandler m_FWConfigChangeCBDelegate = null;

        public _ISBFirewallEvents_FWStatusChangeCBEventHandler m_FWStatusChangeCBDelegate = null;

        public _ISBFirewallEvents_FWPublishingCBEventHandler m_FWPublishingCBDelegate = null;

        public _ISBFirewallEvents_FWReportingCBEventHandler m_FWReportingCBDelegate = null;

        public _ISBFirewallEvents_FWNetworkStatsCBEventHandler m_FWNetworkStatsCBDelegate = null;

        public _ISBFirewallEvents_FWIDSStatsCBEventHandler m_FWIDSStatsCBDelegate = null;

        public _ISBFirewallEvents_FWFilterStatsCBEventHandler m_FWFilterStatsCBDelegate = null;

        public _ISBFirewallEvents_FWConnectionsCBEventHandler m_FWConnectionsCBDelegate = null;
    }

    /// <summary>
    /// Follows the same forwarding pattern as the firewall sink, with five callbacks instead of
    /// eight.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISBHIPSEvents_SinkHelper : _ISBHIPSEvents
    {

        public int m_dwCookie = 0;

        internal _ISBHIPSEvents_SinkHelper()
        {
        }

        public void HIPSConfigChangeCB()
        {
            if (m_HIPSConfigChangeCBDelegate != null)
            {
                // Parameterless callbacks pass nothing on, so the handler learns only that the
                // call happened.
                m_HIPSConfigChangeCBDelegate();
            }
        }

        public void HIPSStateChangeCB(SBHIPS_StateEnum a)
        {
            if (m_HIPSStateChangeCBDelegate != null)
            {
                m_HIPSStateChangeCBDelegate(a);
            }
        }

        public void HIPSPublishingCB(string a)
        {
            if (m_HIPSPublishingCBDelegate != null)
            {
                m_HIPSPublishingCBDelegate(a);
            }
        }

        public void HIPSReportingCB(string a)
        {
            if (m_HIPSReportingCBDelegate != null)
            {
                m_HIPSReportingCBDelegate(a);
            }
        }

        /// <summary>
        /// Like the config callback, this one carries no argument to its handler.
        /// </summary>
        public void HIPSStatsChangeCB()
        {
            if (m_HIPSStatsChangeCBDelegate != null)
            {
                m_HIPSStatsChangeCBDelegate();
            }
        }

        /// <summary>
        /// Each callback reads only its own field, so assigning one handler leaves the other
        /// callbacks unchanged.
        /// </summary>
        public _ISBHIPSEvents_HIPSConfigChangeCBEventHandler m_HIPSConfigChangeCBDelegate = null;

        public _ISBHIPSEvents_HIPSStateChangeCBEventHandler m_HIPSStateChangeCBDelegate = null;

        public _ISBHIPSEvents_HIPSPublishingCBEventHandler m_HIPSPublishingCBDelegate = null;

        public _ISBHIPSEvents_HIPSReportingCBEventHandler m_HIPSReportingCBDelegate = null;

        public _ISBHIPSEvents_HIPSStatsChangeCBEventHandler m_HIPSStatsChangeCBDelegate = null;
    }
}
