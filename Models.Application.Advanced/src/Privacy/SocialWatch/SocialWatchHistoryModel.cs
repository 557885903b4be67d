using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Timers;
using Events.Service;
using Infrastructure.History;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Properties;
using Zenvivio.ObjectModel.Interop.NorveLin;
using ZENVIVIO.Consumer.Schemas.SocialWatchHistory;

namespace Models.Application.Advanced.Privacy.SocialWatch
{
    /// <summary>
    /// Model for the social watch history page.
    /// 
    /// Reads the SBHistorySocialWatch.xml file to retrieve the history.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Created through DI.")]
    public sealed class SocialWatchHistoryModel : HistoryReaderOnlyModel<SocialWatchHistoryModel, SocialWatchHistory>
    {
    	/// <summary>
    	/// Null until the first update finds a record; it also stays null when the history is
    	/// empty.
    	/// </summary>
    	private SocialWatchHistory _latestResult;

		private IEventAggregator eventAggregator;

		/// <summary>
		/// Returns the latest result of the social watch history.
		/// </summary>
		public SocialWatchHistory LatestResult
		{
			get
			{
				// The first read loads the history on demand, but only while the model is not yet
				// initialized; once initialized, a null result is returned as it is.
				if (_latestResult == null && !Initialized)
				{
					UpdateSocialWatchHistory();
				}

				return _latestResult;
			}
			private set
			{
				_latestResult = value;
			}
		}

		/// <summary>
		/// Subscribe to the SocialWatchHistoryChangedEvent to update with new records for status change
		/// </summary>
		[Dependency]
		public IEventAggregator EventAggregator
		{
			set
			{
				eventAggregator = value;
				// Every set subscribes again, so injecting twice would reload the history twice
				// per change.
				eventAggregator.GetEvent<SocialWatchHistoryChangedEvent>()
					.Subscribe(o => UpdateSocialWatchHistory());
			}
		}

		/// <summary>
		/// Triggered by Prism EventAggregator on receiving SocialWatch status change event 
		/// and adds new records to SocialWatch history as they are triggered 
		/// to ensure the grid stays updated. 
		/// 
		/// </summary>
		private void UpdateSocialWatchHistory()
		{
			log.DebugFormat("Updating social watch events");

			// Once initialized, a change event reloads the whole history rather than adding to it.
			if (Initialized)
			{
				ClearRecords();
				PopulateHistory();
			}
			else
			{
				// Populate the history to send a notify.
				Init(true);
			}

			// The record with the latest EndTime becomes the latest result; an empty history gives
			// null.
			LatestResult = HistoryRecords.OrderByDescending(hr => hr.EndTime).FirstOrDefault();

			// Need to signal that the LatestResult was changed.
			OnHistoryRecordListChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, LatestResult));
		}

        /// <summary>
        /// Returns the history type of the social watch
        /// Implements the <see cref="HistoryModel{T, Y}.EventType"/>.
        /// </summary>
        protected override SBScanControl_HistoryTypeEnum EventType
        {
            get { return SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeSocialWatchEvents; }
        }

        /// <summary>
        /// Return true if the record already exists in the social watch list.
        /// </summary>
        protected override bool Exists(SocialWatchHistory historyRecord, SocialWatchHistory r)
        {
            // Records with equal EndTime count as duplicates, so only one result per end time is
            // kept.
            return (historyRecord.EndTime == r.EndTime);
        }

        /// <summary>
        /// Gets the file type filter to load the date wise social watch history.
        /// </summary>
        /// <returns>the file filter for the social watch history</returns>
        protected override sealed string GetFilter()
        {
            return Resources.SocialWatchFileFilter;
        }

        /// <summary>
        /// Determines whether the file is a match.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns>
        ///   <c>true</c> if the file path has socialwatch prefix; otherwise, <c>false</c>.
        /// </returns>
        protected override sealed bool IsMatch(string filePath)
        {
            // The match is on file name only, so the folder part of the path never affects it.
            return Path.GetFileName(filePath).StartsWith(Resources.SocialWatchFilePrefix);
        }
    }
}
