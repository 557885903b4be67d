using System;

namespace Interfaces.Service
{
    /// <summary>
    /// A system event the service logged, as its XML.
    /// </summary>
    public sealed class SystemEventNotifyEventArgs : EventArgs
    {
        public SystemEventNotifyEventArgs(string systemEventXml)
        {
            SystemEvent = systemEventXml;
        }

        public string SystemEvent { get; private set; }
    }
}
