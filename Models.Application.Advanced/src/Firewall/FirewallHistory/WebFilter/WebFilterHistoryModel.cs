using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Timers;
using Infrastructure;
using Infrastructure.History;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Properties;
using Zenvivio.ObjectModel.Interop.NorveLin;
using ZENVIVIO.Consumer.Schemas.WebFilterEvent;

namespace Models.Application.Advanced.Firewall.FirewallHistory.WebFilter
{
    /// <summary>
    /// Model for web filter events.
    /// Listens for web filter records to be added.
    /// Reads SBWebEvent.xml on a timer and populates the records for display.
    /// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Created through DI.")]
    public sealed class WebFilterHistoryModel : HistoryReaderOnlyModel<WebFilterHistoryModel, WebFilterEvent>
    {
		/// <summary>
		/// Prevents a default instance of the <see cref="WebFilterHistoryModel"/> class from being created.
		/// </summary>
		private WebFilterHistoryModel()
		{
		}

		/// <summary>
		/// Returns the history type of the fw history.
		/// Implements the <see cref="HistoryModel{T, Y}.EventType"/>.
		/// </summary>
		protected override SBScanControl_HistoryTypeEnum EventType
		{
			// Picks the web filter event history type; this model has no live subscription, so it
			// only reads files.
			get { return SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeWebFilterEvents; }
		}

        /// <summary>
        /// Gets the file type filter to load fw history into fw history.
        /// </summary>
        /// <returns>the file filter for fw history</returns>
        protected override sealed string GetFilter()
        {
            // Filter used by the base model to choose which web filter history files to load.
            return Resources.WebFilterFileFilter;
        }

		protected override sealed string GetHistoryFolderName()
		{
			// Web filter history lives in the firewall history folder.
			return Resources.FirewallHistoryFolderName;
		}

        /// <summary>
        /// Determines whether the file is a match.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns>
        ///   <c>true</c> if the file path has RulesHistory event prefix; otherwise, <c>false</c>.
        /// </returns>
        protected override sealed bool IsMatch(string filePath)
        {
            // The prefix match narrows the files that pass the filter down to web filter history.
            return Path.GetFileName(filePath).StartsWith(Resources.WebFilterFilePrefix);
        }
    }
}
