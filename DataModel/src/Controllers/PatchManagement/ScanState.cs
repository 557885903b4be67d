/*
 * Patch management state with a reboot-required flag kept as the raw sbyte rather than converted
 * to bool; both properties are publicly settable.
 */
namespace DataModel.Controllers.PatchManagement
{
    public sealed class ScanState
    {
        public ScanState( StateEnum scanState, sbyte rebootRequired )
        {
            State          = scanState;
            RebootRequired = rebootRequired;
        }

        public sbyte RebootRequired { get; set; }

        public StateEnum State { get; set; }
    }
}
