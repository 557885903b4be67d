/*
 * Actions tied to registration, numbered from 0 in declaration order from UpdateThreatDefs to
 * EnableSpamFiltering.
 */
namespace DataModel.Controllers.Registration
{
    public enum Action
    {
        UpdateThreatDefs = 0,
        ScanThreats,
        CleanThreats,
        EnableActiveProtection,
        UpdatePatchManagementDefs,
        ScanPatchManagement,
        RemediatePatchManagement,
        WSCUpToDate,
        EnableSpamFiltering
    }
}
