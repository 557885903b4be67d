/*
 * Offers the same surface as Firewall with no engine behind it: commands return without effect,
 * status and setting properties keep only what is assigned to them, ResetRules yields an empty
 * string, and every event accessor ignores its handler.
 */
namespace Services.Controllers.Firewall
{
    using DataModel.Controllers.Firewall;
    using Infrastructure;
    using Interfaces.Firewall;

    public class NullFirewall : Singleton<NullFirewall>, IFirewall, Interfaces.IConfigurable<string>
    {
        #region Constructors

        /// <summary>
        /// Private, so code outside this class cannot create instances with new.
        /// </summary>
        private NullFirewall() {}

        /// <summary>
        /// These properties read no engine state; each returns its type's default, such as null for
        /// IdsRules or false for LoggingState, until assigned.
        /// </summary>
        public Status FirewallStatus { get; set; }

        public string IdsRules { get; set; }

        public IdsStatus IdsStatus { get; set; }

        /// <summary>
        /// Setting this only stores the flag, whereas Firewall converts it to an sbyte and sends it
        /// to the engine.
        /// </summary>
        public bool LoggingState { get; set; }

        public void CreateUserIdsRule(string idsInfo) {}

        public void DeleteUserIdsRule(uint ruleId) {}

        public void Disable() {}

        public void DisableAll() {}

        public void Enable() {}

        public void EnableAll() {}

        public void EventRequest(string eventXml, global::Zenvivio.ObjectModel.Interop.NorveLin.SBFirewall_EventRequestEnum request) {}

        public void LoadIdsRules() {}

        public void PromptAnswer(string eventXml) {}

        /// <summary>
        /// Resets the firewall, ids and filter rules.
        /// </summary>
        /// <param name="configXml">The configuration XML.</param>
        /// <param name="state">The state.</param>
        /// <returns>empty string</returns>
        public string ResetRules(string configXml, DefaultState state)
        {
            // Callers get an empty string, never null, whatever configXml and state hold, so code
            // parsing the result must cope with empty input.
            return string.Empty;
        }

        public void ResetStatistics() {}

        public void ResetToDefaults(DefaultState state, bool deleteUserDefinedRules) {}

        public void ResetToPolicyDefaults() {}

        public void ResumeAllTraffic() {}

        public void SimulatePublishingEvent(string eventXml) {}

        public void StopAllTraffic() {}

        public void UpdateUserIdsRule(string idsInfo) {}

        /// <summary>
        /// Each accessor drops its handler, so no connection, statistics, status or publishing
        /// callbacks ever arrive.
        /// </summary>
        public event System.EventHandler<ConnectionEventArgs> Connected
        {
            add { }
            remove { }
        }

        public event System.EventHandler<FilterStatisticsEventArgs> FilterStatisticsChanged
        {
            add { }
            remove { }
        }

        public event System.EventHandler<IdsStatisticsEventArgs> IdsStatisticsChanged
        {
            add { }
            remove { }
        }

        public event System.EventHandler<NetworkStatisticsEventArgs> NetworkStatisticsChanged
        {
            add { }
            remove { }
        }

        public event System.EventHandler<PublishingEventArgs> Publishing
        {
            add { }
            remove { }
        }

        public event System.EventHandler<ReportingEventArgs> Reporting
        {
            add { }
            remove { }
        }

        public event System.EventHandler<StatusEventArgs> StatusChanged
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Gets or sets the configuration.
        /// </summary>
        /// <value>
        /// The configuration.
        /// </value>
        public string Configuration
        {
            // Assigning raises nothing, because ConfigurationChanged discards its subscribers, and
            // the getter returns null until a value is set.
            get;
            set;
        }

        public event System.EventHandler ConfigurationChanged
        {
            add { }
            remove { }
        }

        #endregion Constructors
    }
}
