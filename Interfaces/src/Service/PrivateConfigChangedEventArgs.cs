using System;

namespace Interfaces.Service
{
    /// <summary>
    /// The name of the private configuration file that changed.
    /// </summary>
    public sealed class PrivateConfigChangedEventArgs : EventArgs
    {
        public PrivateConfigChangedEventArgs(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }
    }
}
