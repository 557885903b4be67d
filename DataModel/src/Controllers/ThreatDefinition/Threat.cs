/*
 * Two threat members with explicit values 8 and 9.
 */
namespace DataModel.Controllers.ThreatDefinition
{
    public enum Threat
    {
        Resuscicator = 8,
        ThreatData = 9,
    }
}
