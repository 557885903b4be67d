using System;

namespace Interfaces
{
    /// <summary>
    /// A controller whose settings are one configuration value kept by the service.
    /// </summary>
    public interface IConfigurable<T>
    {
        T Configuration { get; set; }

        event EventHandler ConfigurationChanged;
    }
}
