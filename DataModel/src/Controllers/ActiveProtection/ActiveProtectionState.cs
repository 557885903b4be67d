/*
 * Pairs an active protection State with its Status; the constructor sets both, and their setters
 * are private.
 */
namespace DataModel.Controllers.ActiveProtection
{
    public sealed class ActiveProtectionState
    {
        public ActiveProtectionState( State state, Status status )
        {
            this.State  = state;
            this.Status = status;
        }

        public State State { get; private set; }

        public Status Status { get; private set; }
    }
}
