// Stand-in for Microsoft.WebAnalytics (the analytics framework the telemetry log plugs into; not served).
// Only the members the program uses: the event records, the collector's on/off switch, and the composition
// helper that hands an analytics part its isolated storage.
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO.IsolatedStorage;

namespace Microsoft.WebAnalytics
{
    public enum Scope
    {
        Isolated
    }

    public class AnalyticsEvent
    {
        public string Name { get; set; }

        public string ObjectName { get; set; }
    }

    public class AnalyticsEvents
    {
        public AnalyticsEvents()
        {
            Events = new Collection<AnalyticsEvent>();
        }

        public Collection<AnalyticsEvent> Events { get; private set; }
    }

    public class AnalyticsEventArgs
    {
        public AnalyticsEventArgs(AnalyticsEvent analyticsEvent)
        {
            AnalyticsEvent = analyticsEvent;
        }

        public AnalyticsEvent AnalyticsEvent { get; private set; }
    }

    /// <summary>Whether analytics are collected at all.</summary>
    public static class DataCollector
    {
        public static bool IsEnabled { get; set; }
    }

    /// <summary>Satisfies a part's imports; the user's isolated store is exported for it.</summary>
    public static class CompositionInitializer
    {
        public static void SatisfyImports(object attributedPart)
        {
            using (var container = new CompositionContainer())
            {
                container.ComposeExportedValue(IsolatedStorageFile.GetUserStoreForAssembly());
                container.SatisfyImportsOnce(attributedPart);
            }
        }
    }
}
