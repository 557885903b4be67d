/*
 * Subsystems numbered from 0 in declaration order; Uninitialized is 0 and the default, so
 * ScanControl is 1 and PatchManagement is 14.
 */
namespace DataModel.Controllers.Service
{
    public enum Subsystem
    {
        Uninitialized = 0,
        ScanControl,
        ActiveProtection,
        ThreatDefsUpdate,
        SoftwareUpdate,
        Registration,
        Service,
        Quarantine,
        EmailAV,
        Wsc,
        ThreatNet,
        Firewall,
        WebFilter,
        Hips,
        PatchManagement
    }
}
