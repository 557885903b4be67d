/*
 * Converts the service's quarantine callback values into one data-model State object. The two enum
 * arguments are cast to Action and CleanerResult by numeric value, so those data-model enums must
 * use the same numbers as the interop enums.
 */
using System;
using DataModel.Controllers.Quarantine;
using Zenvivio.ObjectModel.Interop.NorveLin;
using Action = DataModel.Controllers.Quarantine.Action;
using State = DataModel.Controllers.Quarantine.State;

namespace Interfaces.Quarantine
{
    /// <summary>
    /// What the quarantine did to one item, read into the data-model State.
    /// </summary>
    public sealed class StateEventArgs : EventArgs
    {
        public StateEventArgs(string quarantineId, SBQuarantine_ActionEnum status, SBQuarantine_CleanerEnum result)
        {
            State = new State
            {
                QuarantineId = quarantineId,
                Status = (Action)status,
                Result = (CleanerResult)result
            };
        }

        public State State { get; private set; }
    }
}
