/*
 * Two event sinks that receive callbacks through the _ISBEmailAVEvents and _ISBWebFilterEvents
 * interfaces and pass each one on to a matching delegate stored in a public field. Code outside
 * these classes sets those fields, and m_dwCookie, after construction. A callback whose delegate
 * is null does nothing, so an event with no handler is dropped.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM clients reach this
    /// object only through _ISBEmailAVEvents; FHidden marks the type as hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISBEmailAVEvents_SinkHelper : _ISBEmailAVEvents
    {
        /// <summary>
        /// Each field holds the handler for one callback of the same name; null means no
        /// subscriber.
        /// </summary>
        public _ISBEmailAVEvents_EmailAVStateChangeCBEventHandler m_EmailAVStateChangeCBDelegate;
        public _ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler m_EmailAVConfigChangeCBDelegate;
        public _ISBEmailAVEvents_EmailAVNotifyCBEventHandler m_EmailAVNotifyCBDelegate;
        /// <summary>
        /// Starts at 0; nothing in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create a sink.
        /// </summary>
        internal _ISBEmailAVEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_EmailAVStateChangeCBDelegate = null;
            this.m_EmailAVConfigChangeCBDelegate = null;
            this.m_EmailAVNotifyCBDelegate = null;
        }

        public void EmailAVStateChangeCB(SBEmailAV_StateEnum state)
        {
            // Calling a null delegate would throw a NullReferenceException back to whoever raised
            // the callback, so an unset handler is skipped instead.
            if (this.m_EmailAVStateChangeCBDelegate != null)
            {
                this.m_EmailAVStateChangeCBDelegate(state);
            }
        }

        public void EmailAVConfigChangeCB()
        {
            if (this.m_EmailAVConfigChangeCBDelegate != null)
            {
                this.m_EmailAVConfigChangeCBDelegate();
            }
        }

        public void EmailAVNotifyCB(string message)
        {
            if (this.m_EmailAVNotifyCBDelegate != null)
            {
                this.m_EmailAVNotifyCBDelegate(message);
            }
        }
    }

    /// <summary>
    /// Follows the same pattern as the email sink, for the five _ISBWebFilterEvents callbacks.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISBWebFilterEvents_SinkHelper : _ISBWebFilterEvents
    {
        public _ISBWebFilterEvents_ConfigChangeCBEventHandler m_ConfigChangeCBDelegate;
        public _ISBWebFilterEvents_WebFilterStateChangeCBEventHandler m_WebFilterStateChangeCBDelegate;
        public _ISBWebFilterEvents_WebFilterStatsCBEventHandler m_WebFilterStatsCBDelegate;
        public _ISBWebFilterEvents_WebFilterPublishingCBEventHandler m_WebFilterPublishingCBDelegate;
        public _ISBWebFilterEvents_WebFilterReportingCBEventHandler m_WebFilterReportingCBDelegate;
        /// <summary>
        /// Also starts at 0 and is not used again inside this class.
        /// </summary>
        public int m_dwCookie;

        internal _ISBWebFilterEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ConfigChangeCBDelegate = null;
            this.m_WebFilterStateChangeCBDelegate = null;
            this.m_WebFilterStatsCBDelegate = null;
            this.m_WebFilterPublishingCBDelegate = null;
            this.m_WebFilterReportingCBDelegate = null;
        }

        public void ConfigChangeCB()
        {
            if (this.m_ConfigChangeCBDelegate != null)
            {
                this.m_ConfigChangeCBDelegate();
            }
        }

        public void WebFilterStateChangeCB(SBWF_StatusEnum status)
        {
            if (this.m_WebFilterStateChangeCBDelegate != null)
            {
                this.m_WebFilterStateChangeCBDelegate(status);
            }
        }

        public void WebFilterStatsCB(string stats)
        {
            // The string is handed on unchanged; this class does not parse or check it.
            if (this.m_WebFilterStatsCBDelegate != null)
            {
                this.m_WebFilterStatsCBDelegate(stats);
            }
        }

        public void WebFilterPublishingCB(string data)
        {
            if (this.m_WebFilterPublishingCBDelegate != null)
            {
                this.m_WebFilterPublishingCBDelegate(data);
            }
        }

        public void WebFilterReportingCB(string report)
        {
            if (this.m_WebFilterReportingCBDelegate != null)
            {
                this.m_WebFilterReportingCBDelegate(report);
            }
        }
    }
}
