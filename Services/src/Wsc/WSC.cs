/*
 * Wraps the WSC controller for a single job: reading and writing its configuration string and
 * raising ConfigurationChanged from OnConfigurationChanged. The text is cached after the first
 * read. The setter pushes new text to the controller and clears canRaiseConfigurationChangedEvent,
 * so the next change notification only re-arms the flag instead of raising the event.
 */
using System;
using System.Linq;
using Zenvivio.ObjectModel.Interop.NorveLin;
using Interfaces;

namespace Services.Controllers.Wsc
{
    public sealed partial class Wsc : ControllerWrapper<Wsc, global::Zenvivio.ObjectModel.Interop.NorveLin.SBWSCClass, global::Zenvivio.ObjectModel.Interop.NorveLin.SBWSC>, IWsc, IConfigurable<string> 
    {
        string configuration;
        EventHandler configurationChanged;
        /// <summary>
        /// Cleared by the setter and set back to true by OnConfigurationChanged on the next
        /// callback.
        /// </summary>
        bool canRaiseConfigurationChangedEvent = true;

        private Wsc()
        {
            log.Info("WSC Controller.");

            SubscribeToEvents();
        }

        #region IWsc Members
        #region IConfigurable<string> Members
        public string Configuration
        {
            get
            {
                if (configuration == null)
                {
                    GetConfiguration();
                }
                return configuration;
            }
            set
            {
                // Equal text is ignored. The cache is written before the controller call, so later
                // reads return the new value without a fetch.
                if (value != configuration)
                {
                    configuration = value;
                    canRaiseConfigurationChangedEvent = false;
                    sbyte swErrCode;
                    ControllerInstance.SetConfig_WithResult(configuration, out swErrCode);
                }
            }
        }
        #endregion

        public event EventHandler ConfigurationChanged
        {
            add
            {
                if (configurationChanged == null || !configurationChanged.GetInvocationList().Contains(value))
                {
                    configurationChanged += value;
                }
            }
            remove
            {
                configurationChanged -= value;
            }
        }
        #endregion

        /// <summary>
        /// When raising, the cache is refreshed first, so handlers see the controller's current
        /// text rather than the previously cached one.
        /// </summary>
        void OnConfigurationChanged()
        {
            //Only raise the configuration changed event is it hasn't already been raised by this process
            if (canRaiseConfigurationChangedEvent)
            {
                //This is called first to update the configuration property itself.
                GetConfiguration();
                if (configurationChanged != null)
                {
                    configurationChanged(this, EventArgs.Empty);
                }
            }
            else
            {
                canRaiseConfigurationChangedEvent = true;
            }
        }

        /// <summary>
        /// Get the configuration from the black box.
        /// </summary>
        void GetConfiguration()
        {
            sbyte swErrCode;
            ControllerInstance.GetConfig_WithResult(out configuration, out swErrCode);
        }
    }
}
