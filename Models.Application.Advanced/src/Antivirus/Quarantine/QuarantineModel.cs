using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using DataModel.Controllers.Quarantine;
using Events.Quarantine;
using Infrastructure;
using Interfaces.Quarantine;
using Microsoft.Practices.Prism.Events;
using Models.Interfaces.Controllers;
using Models.Properties;
using Unity;
using Zenvivio.ObjectModel.Interop.NorveLin;
using ZENVIVIO.Consumer.Schemas.QuarantineFile;
using Action = DataModel.Controllers.Quarantine.Action;
using State = DataModel.Controllers.Quarantine.State;

namespace Models.Application.Advanced.Antivirus.Quarantine
{
    /// <summary>
    /// The quarantined items: one record file per item in the quarantine folder, kept up to date
    /// from the quarantine's state changes. Restoring and deleting go through the quarantine.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Created through DI.")]
    public sealed class QuarantineModel : HistoryReaderOnlyModel<QuarantineModel, GARDAZOQuarantineRecordXML>, IQuarantineModel<GARDAZOQuarantineRecordXML>
    {
        private IEventAggregator eventAggregator;

        private QuarantineModel()
        {
        }

        [Dependency]
        public IEventAggregator EventAggregator
        {
            set
            {
                if (value != eventAggregator)
                {
                    var oldValue = eventAggregator;
                    eventAggregator = value;

                    if (oldValue == null)
                        eventAggregator.GetEvent<StateEvent>().Subscribe(StateChanged);
                }
            }
        }

        public int HistoryRecordCount
        {
            get { return HistoryRecords.Count; }
        }

        [Dependency]
        public IQuarantine Quarantine { get; set; }

        protected override SBScanControl_HistoryTypeEnum EventType
        {
            get { return SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeQuarantine; }
        }

        /// <summary>
        /// Deletes every quarantined item; each leaves the list as the quarantine reports it gone.
        /// </summary>
        public void DeleteAll()
        {
            foreach (var record in HistoryRecords.ToList())
                Quarantine.DeleteQuarantinedThreat(record.quarantineId);
        }

        /// <summary>
        /// Loads the items on the calling thread. With forceInit a loaded list is read again.
        /// </summary>
        public new void Init(bool forceInit = false)
        {
            if (forceInit && Initialized)
            {
                ClearRecords();
                PopulateHistory(true);
            }
            else
            {
                base.Init(true);
            }
        }

        /// <summary>
        /// Deletes or restores each item (quarantine id, action, folder): Delete deletes it, Allow
        /// restores it and AllowAlways restores it and always allows it from then on; an empty
        /// folder restores it where it was taken from. Other actions leave the item quarantined. An
        /// item still in the quarantine after a restore is reported added again, as not restored.
        /// </summary>
        public void PerformActions(List<Tuple<string, RecommendedAction, string>> items)
        {
            foreach (var item in items)
            {
                switch (item.Item2)
                {
                    case RecommendedAction.Delete:
                        Quarantine.DeleteQuarantinedThreat(item.Item1);
                        break;

                    case RecommendedAction.Allow:
                    case RecommendedAction.AllowAlways:
                        Quarantine.UnquarantineThreat(item.Item1, item.Item3, item.Item2 == RecommendedAction.AllowAlways);

                        var record = Read(item.Item1);
                        if (record != null)
                            OnHistoryRecordListChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, record));
                        break;
                }
            }
        }

        protected override bool Exists(GARDAZOQuarantineRecordXML historyRecord, GARDAZOQuarantineRecordXML r)
        {
            return historyRecord.quarantineId == r.quarantineId;
        }

        protected override sealed string GetFilter()
        {
            return Resources.QuarantineFileFilter;
        }

        protected override sealed string GetHistoryFolderName()
        {
            return Resources.QuarantineFolderName;
        }

        /// <summary>
        /// Every record file in the quarantine folder is one item.
        /// </summary>
        protected override sealed bool IsMatch(string filePath)
        {
            return true;
        }

        private GARDAZOQuarantineRecordXML Read(string quarantineId)
        {
            var xml = Quarantine.GetQuarantineRecord(quarantineId);
            return string.IsNullOrEmpty(xml) ? null : XmlUtils.Deserialize<GARDAZOQuarantineRecordXML>(xml);
        }

        /// <summary>
        /// A completed quarantine adds the item; a completed restore, delete or purge removes it.
        /// </summary>
        private void StateChanged(State state)
        {
            if (state.Result == CleanerResult.Failed)
                return;

            if (state.Status == Action.Quarantine)
            {
                var record = Read(state.QuarantineId);
                if (record != null && !HasRecords(r => r.quarantineId == record.quarantineId))
                    AddRecord(record);
            }
            else
            {
                var record = HistoryRecords.FirstOrDefault(r => r.quarantineId == state.QuarantineId);
                if (record != null)
                    DeleteRecord(record);
            }
        }
    }
}
