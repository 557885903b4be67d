/*
 * A do-nothing web filter that meets the filter and configuration contracts but stores only the
 * values callers assign.
 */
namespace Services.Controllers.Firewall.WebFilter
{
    using System;

    using Infrastructure;
    using Interfaces.Firewall.WebFilter;

    using DataModel.Controllers.Firewall;

    public class NullWebFilter : Infrastructure.Singleton<NullWebFilter>, IWebFilter, Interfaces.IConfigurable<string>
    {             
        /// <summary>
        /// Plain storage: nothing here reads or changes it.
        /// </summary>
        public Status Status { get; set; }

        /// <summary>
        /// Empty accessors drop every subscription, so handlers attached to these events never run.
        /// </summary>
        public event EventHandler<PublishingEventArgs> Publishing { add { } remove { } }

        public event EventHandler<ReportingEventArgs> Reporting { add { } remove { } }

        public event EventHandler<StateEventArgs> StateChanged { add { } remove { } }
            
        #region IWebFilter Members


        /// <summary>
        /// Enable, Disable and ResetToDefaults return at once, leaving Status unchanged.
        /// </summary>
        public void Enable() 
        {
        }

        public void Disable() 
        {
        }

        public void ResetToDefaults(DefaultState state, bool deleteUserDefinedRules) 
        {
        }      

        public event EventHandler<StatisticsEventArgs> StatisticsChanged
        {
            add { }
            remove { }
        }

        #endregion

        /// <summary>
        /// Setting this raises no ConfigurationChanged.
        /// </summary>
        public string Configuration { get; set; }

        public event EventHandler ConfigurationChanged
        {
            add { }
            remove { }
        }
    }
}
