/*
 * Three COM event sinks take callbacks for threat-definition, active-protection and registration
 * events and pass each one on to a matching public delegate field. Each callback checks its own
 * field and, when a handler is set, calls it with the same arguments; when the field is unset, the
 * callback does nothing. The delegate and cookie fields are public, so code outside each class
 * sets them after construction. The constructors are internal, so only this assembly can create a
 * sink.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM clients reach
    /// the sink only through the event interface it implements. FHidden hides the type in type
    /// library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISBThreatDefinitionsEvents_SinkHelper :
        _ISBThreatDefinitionsEvents
    {
        /// <summary>
        /// Starts at 0, and nothing in this class reads or changes it afterwards; its value belongs
        /// to outside code.
        /// </summary>
        public int m_dwCookie;
        public _ISBThreatDefinitionsEvents_ThreatDefMergeCBEventHandler m_ThreatDefMergeCBDelegate;
        public _ISBThreatDefinitionsEvents_ThreatDefinitionsConfigChangeCBEventHandler m_ThreatDefinitionsConfigChangeCBDelegate;
        public _ISBThreatDefinitionsEvents_ThreatDefinitionsPreUpdateCBEventHandler m_ThreatDefinitionsPreUpdateCBDelegate;
        public void ThreatDefMergeCB(uint threatDefMergeID, SBThreatDefinitions_StatusEnum newStatus, uint currentMergeIteration, uint totalMergeIterations)
        {
            // Calling a null delegate would throw NullReferenceException, so this check turns a
            // missing handler into a quiet return. Every callback below follows the same pattern.
            if (m_ThreatDefMergeCBDelegate != null)
                m_ThreatDefMergeCBDelegate(threatDefMergeID, newStatus, currentMergeIteration, totalMergeIterations);
        }
        public void ThreatDefinitionsConfigChangeCB()
        {
            if (m_ThreatDefinitionsConfigChangeCBDelegate != null)
                m_ThreatDefinitionsConfigChangeCBDelegate();
        }
        /// <summary>
        /// The incoming ref value goes to the handler as out, so the handler cannot read it and
        /// must assign it; that assigned value then returns to the COM caller. With no handler, the
        /// caller's own value comes back unchanged.
        /// </summary>
        public void ThreatDefinitionsPreUpdateCB(ref sbyte skipThreatDefinitionsUpdate)
        {
            if (m_ThreatDefinitionsPreUpdateCBDelegate != null)
                m_ThreatDefinitionsPreUpdateCBDelegate(out skipThreatDefinitionsUpdate);
        }
        internal _ISBThreatDefinitionsEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ThreatDefMergeCBDelegate = null;
            m_ThreatDefinitionsConfigChangeCBDelegate = null;
            m_ThreatDefinitionsPreUpdateCBDelegate = null;
        }
    }
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISBActiveProtectionEvents_SinkHelper :
        _ISBActiveProtectionEvents
    {
        /// <summary>
        /// Same role as the cookie in the threat-definitions sink: zero at start, and set only from
        /// outside.
        /// </summary>
        public int m_dwCookie;
        public _ISBActiveProtectionEvents_APPublishingCBEventHandler m_APPublishingCBDelegate;
        public _ISBActiveProtectionEvents_APReportingCBEventHandler m_APReportingCBDelegate;
        public _ISBActiveProtectionEvents_APWebExploitReportingCBEventHandler m_APWebExploitReportingCBDelegate;
        public _ISBActiveProtectionEvents_APStateChangeCBEventHandler m_APStateChangeCBDelegate;
        public _ISBActiveProtectionEvents_APStatusChangeCBEventHandler m_APStatusChangeCBDelegate;
        public _ISBActiveProtectionEvents_APConfigChangeCBEventHandler m_APConfigChangeCBDelegate;
        public void APPublishingCB(string handle)
        {
            if (m_APPublishingCBDelegate != null)
                m_APPublishingCBDelegate(handle);
        }
        public void APReportingCB(string handle)
        {
            if (m_APReportingCBDelegate != null)
                m_APReportingCBDelegate(handle);
        }
        public void APWebExploitReportingCB(string report_file)
        {
            if (m_APWebExploitReportingCBDelegate != null)
                m_APWebExploitReportingCBDelegate(report_file);
        }
        public void APStateChangeCB(SBActiveProtection_StateEnum newState)
        {
            if (m_APStateChangeCBDelegate != null)
                m_APStateChangeCBDelegate(newState);
        }
        public void APStatusChangeCB(SBActiveProtection_StatusEnum newStatus)
        {
            if (m_APStatusChangeCBDelegate != null)
                m_APStatusChangeCBDelegate(newStatus);
        }
        public void APConfigChangeCB()
        {
            if (m_APConfigChangeCBDelegate != null)
                m_APConfigChangeCBDelegate();
        }
        internal _ISBActiveProtectionEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_APPublishingCBDelegate = null;
            m_APReportingCBDelegate = null;
            m_APWebExploitReportingCBDelegate = null;
            m_APStateChangeCBDelegate = null;
            m_APStatusChangeCBDelegate = null;
            m_APConfigChangeCBDelegate = null;
        }
    }
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISBRegistrationEvents_SinkHelper : _ISBRegistrationEvents
    {
        public int m_dwCookie;
        public _ISBRegistrationEvents_RegistrationCodeStatusChangeCBEventHandler m_RegistrationCodeStatusChangeCBDelegate;
        public _ISBRegistrationEvents_ConfigChangeCBEventHandler m_ConfigChangeCBDelegate;
        public void RegistrationCodeStatusChangeCB(SBRegistration_StatusEnum newStatus)
        {
            if (m_RegistrationCodeStatusChangeCBDelegate != null)
                m_RegistrationCodeStatusChangeCBDelegate(newStatus);
        }
        /// <summary>
        /// The callback has no arguments, so a handler learns only that a change happened, not what
        /// changed.
        /// </summary>
        public void ConfigChangeCB()
        {
            if (m_ConfigChangeCBDelegate != null)
                m_ConfigChangeCBDelegate();
        }
        /// <summary>
        /// These assignments repeat the defaults the runtime already gives fields, so removing them
        /// would not change behavior.
        /// </summary>
        internal _ISBRegistrationEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_RegistrationCodeStatusChangeCBDelegate = null;
            m_ConfigChangeCBDelegate = null;
        }
    }

}
