using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Timers;
using Events.EmailAV;
using Infrastructure;
using Infrastructure.History;
using Interfaces.ThreatDefinition;
using log4net;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Properties;
using Zenvivio.ObjectModel.Interop.NorveLin;
using ZENVIVIO.Consumer.Schemas.EmailAvEvent;

namespace Models.Application.Advanced.Email.History
{
    /// <summary>
    /// Model used to update, verify and provide email history for a period of time.
    /// 
    /// Uses a delegate to help update the EmailAntiVirus history.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Created through DI."), SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "payload", Justification = "It's required that this method be set with this signature.")]
	public sealed class EmailAVHistoryModel : HistoryReaderOnlyModel<EmailAVHistoryModel, EmailAVEvent>
    {
        /// <summary>
        /// Held so the subscription made in the setter stays tied to the aggregator that was
        /// injected.
        /// </summary>
        private IEventAggregator eventAggregator;

        /// <summary>
        /// Subscribe to the NotifyEvent to update with new records for email scan
        /// </summary>
        [Dependency]
        public IEventAggregator EventAggregator
        {
            set
            {
                eventAggregator = value;
                // Every set subscribes again, so setting this property twice would add each email
                // event twice through two handlers.
                eventAggregator.GetEvent<NotifyEvent>()
                    .Subscribe(o => UpdateEmailAVHistory(o));
            }
        }

        /// <summary>
        /// Triggered by Prism EventAggregator on receiving email av scan event 
        /// and adds new records to email av history as they are triggered 
        /// to ensure the grid stays updated. 
        /// 
        /// </summary>
        /// <param name="payload">email av scan result</param>
        private void UpdateEmailAVHistory(object payload)
        {
            log.DebugFormat("Adding email AV event");
            // If the payload is not an EmailAVEvent, the cast yields null and that null is handed
            // to AddRecord.
            EmailAVEvent emailAVEvent = payload as EmailAVEvent;

            // The second argument is passed only here; the other live handlers call AddRecord with
            // the record alone.
            AddRecord(emailAVEvent, true);
        }

        /// <summary>
        /// Returns the history type of the email AV.
        /// Implements the <see cref="HistoryModel{T, Y}.EventType"/>.
        /// </summary>
        protected override SBScanControl_HistoryTypeEnum EventType
        {
            get { return SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeEmailHistory; }
        }

        /// <summary>
        /// Gets or sets the threat definition Model
        /// </summary>
        [Dependency]
        public IThreatDefinition ThreatDefinition { get; set; }

        /// <summary>
        /// Get the threat description given a threat id and category
        /// </summary>
        /// <param name="threatId">THreat id having risk</param>
        /// <param name="categoryName">Risk category</param>
        /// <returns>The threatData object containing threat data</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "categoryName", Justification = "")]
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Event", Justification = "Event denotes a risk event also it seems to be a bug in the naming analysis rule because the same naming format works else where.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "uint", Justification = "API dictates that field be type uint.")]
        public static string GetRiskDescription(uint threatId, string categoryName)
        {
            // Static, so it always reads the singleton instance and needs ThreatDefinition to be
            // injected before the first call.
            return Singleton<EmailAVHistoryModel>.Instance.ThreatDefinition.QueryThreatData(threatId, categoryName).ShortDescription;
        }

        /// <summary>
        /// Return true if the record already exists in the history list.
        /// </summary>
        /// <param name="historyRecord">The history record.</param>
        /// <param name="r">The r.</param>
        /// <returns>
        /// true if the event exists.
        /// </returns>
        protected override sealed bool Exists(EmailAVEvent historyRecord, EmailAVEvent r)
        {
            // Records are matched on time alone, so two different emails logged at the same
            // timestamp count as one record.
            return (historyRecord.EventDateTime == r.EventDateTime);
        }

        /// <summary>
        /// Gets the file type filter to load EmailAV history into email AV history.
        /// </summary>
        /// <returns>the file filter for EmailAV history</returns>
        protected override sealed string GetFilter()
        {
            return Resources.EmailAVFileFilter;
        }

        /// <summary>
        /// Determines whether the file is a match.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns>
        ///   <c>true</c> if the file path has EmailAv event prefix; otherwise, <c>false</c>.
        /// </returns>
        protected override sealed bool IsMatch(string filePath)
        {
            // The match is on file name only, so the folder part of the path never affects it.
            return Path.GetFileName(filePath).StartsWith(Resources.EmailAVFilePrefix);
        }
    }
}
