using System;

namespace Interfaces.Service
{
    /// <summary>
    /// Whether the service is now in an error state; any nonzero flag from the service means it is.
    /// </summary>
    public sealed class SystemErrorStateChangedEventArgs : EventArgs
    {
        public SystemErrorStateChangedEventArgs(sbyte hasError)
        {
            HasError = 0 != hasError;
        }

        public bool HasError { get; private set; }
    }
}
