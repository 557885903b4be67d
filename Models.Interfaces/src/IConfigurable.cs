// A model whose settings are read from a component's configuration.
using System;

namespace Models.Interfaces
{
    public interface IConfigurable
    {
        /// <summary>
        /// Raised after the settings were read again or changed.
        /// </summary>
        event EventHandler ConfigurationChanged;
    }
}
