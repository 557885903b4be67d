using System;
using System.Reflection;
using Infrastructure;
using Models.Interfaces;
using log4net;

namespace Models
{
    /// <summary>
    /// Base for singleton models whose settings of type K are read from a serialized string and
    /// saved by the subclass; configuration stays null until a non-empty string is read.
    /// </summary>
    public abstract class ConfigurableBaseModel<T, K> : Singleton<T>, IConfigurable
        where T : class
        where K : class
    {
        private EventHandler configurationChanged;
        protected K configuration;

        /// <summary>
        /// This method returns the serialized configuration, or null when it is not available.
        /// </summary>
        protected abstract string GetConfiguration();

        /// <summary>
        /// This method saves the file to disk.
        /// </summary>
        protected abstract void SaveConfiguration();

        protected ConfigurableBaseModel()
        {
            // Runs from the base constructor, before any derived constructor body or Unity
            // property injection, so GetConfiguration must not depend on injected members at this
            // point.
            ReadConfiguration();
        }

        /// <summary>
        /// This event is triggered when the configuration changes.
        /// </summary>
        public event EventHandler ConfigurationChanged
        {
            add { configurationChanged += value; }
            remove { configurationChanged -= value; }
        }

        /// <summary>
        /// The method raises the configuration changed event.
        /// </summary>
        protected void OnConfigurationChanged()
        {
            if (configurationChanged != null) 
                configurationChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// This method executes after the serialized object is read.
        /// </summary>
        protected virtual void PostReadConfiguration()
        {
            //Noop.
        }

        /// <summary>
        /// This method reads the Serialized Configuration from where ever it is decided by the extending classes.
        /// In general is will be deserialized to my configuration.
        /// </summary>
        protected void ReadConfiguration()
        {
            var resource = GetConfiguration();

            // A null or empty string leaves the previous configuration in place and raises no
            // event.
            if (!string.IsNullOrEmpty(resource))
            {
                // PostReadConfiguration and the change event run only after the new configuration
                // is assigned, so handlers always see the freshly read values.
                configuration = resource.Deserialize<K>();
                PostReadConfiguration();
                OnConfigurationChanged();
            }
        }

        /// <summary>
        /// This method converts my configuration to serialized object.
        /// </summary>
        protected string SerializeConfiguration()
        {
            // Serialized with different flags from HistoryCleanerModel.SaveConfiguration, which
            // passes (false, false).
            return configuration.Serialize(false, true);
        }

        /// <summary>
        /// Use log4net for logging
        /// </summary>
        protected static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType); // ReSharper disable once StaticFieldInGenericType 
    }
}
