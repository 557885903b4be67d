using System;

namespace DataModel.Controllers.ThreatDefinition
{
    /// <summary>
    /// Raised before definitions are updated; a handler sets CancelUpdate to stop the update.
    /// </summary>
    public sealed class PreUpdateEventArgs : EventArgs
    {
        public PreUpdateEventArgs( sbyte cancelUpdate )
        {
            // Any nonzero byte means cancel.
            CancelUpdate = (0 != cancelUpdate);
        }

        public bool CancelUpdate { get; set; }
    }
}
