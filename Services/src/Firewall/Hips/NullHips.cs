/*
 * Stands in for the HIPS controller with no engine behind it: operations return at once, State and
 * Configuration only hold what callers last assigned, and every event accessor discards its
 * handler.
 */
namespace Services.Controllers.Firewall.Hips
{
    using DataModel.Controllers.Firewall;
    using Infrastructure;
    using Interfaces.Firewall.Hips;
    using global::Zenvivio.ObjectModel.Interop.NorveLin;
    using State = DataModel.Controllers.Firewall.Hips.State;

    public class NullHips : Singleton<NullHips>, IHips, Interfaces.IConfigurable<string>
    {
        public State State { get; set; }

        /// <summary>
        /// The handler passed here is dropped, so subscribing and unsubscribing both succeed but
        /// nothing is ever raised.
        /// </summary>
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

        public event System.EventHandler<StateEventArgs> StateChanged
        {
            add { }
            remove { }
        }

        public event System.EventHandler StatisticsChanged
        {
            add { }
            remove { }
        }

        public void Disable() {}

        public void Enable() {}

        public void ResetToDefaults(DefaultState state, bool deleteUserDefinedRules) {}

        public void SimulatePublishingEvent(string eventXml) {}

        /// <summary>
        /// Unlike Hips.Configuration, which loads from the engine when empty, this returns null
        /// until set.
        /// </summary>
        public string Configuration { get; set; }

        public event System.EventHandler ConfigurationChanged
        {
            add { }
            remove { }
        }
    }
}
