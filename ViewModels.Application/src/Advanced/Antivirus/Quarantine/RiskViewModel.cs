/*
 * Holds one quarantined risk for display. Most fields are plain properties set by whoever creates
 * the object, while the constructor works out the local date the item was added and its age in
 * days from a date string.
 */
using System;
using System.Collections.Generic;

using DataModel.Controllers.Quarantine;

using ZENVIVIO.Consumer.Schemas.QuarantineFile;

namespace ViewModels.Application.Advanced.Antivirus.Quarantine
{
    public sealed class RiskViewModel : ViewModelBase
    {
        public RiskViewModel(string dateAdded)
        {
            // DateTime.Parse uses the current culture and throws on text it cannot read;
            // ToLocalTime treats a value with no time zone as UTC.
            DateAdded = DateTime.Parse(dateAdded).ToLocalTime();

            // Age counts whole days, truncated: an item added 36 hours ago is 1.5 days old and
            // gets an Age of 1.
            Age = (int) (DateTime.Now - DateAdded).TotalDays;
        }

        public string Advice { get; set;}

        private RecommendedAction adviseType;
        public RecommendedAction AdviseType
        {
            get { return adviseType; }
            set
            {
                // Bindings are notified only on a real change; the auto-properties below raise no
                // change notice at all.
                if (value != adviseType)
                {
                    adviseType = value;

                    OnPropertyChanged("AdviseType");
                }
            }
        }

        private bool _failedToRestore;
        public bool FailedToRestore
        {
            get
            {
                return _failedToRestore;
            }
            set
            {
                if (value != _failedToRestore)
                {
                    _failedToRestore = value;

                    OnPropertyChanged("FailedToRestore");
                }
            }
        }

        public int Age { get; set; }

        public DateTime DateAdded { get; set; }

        public string Description { get; set; }

        public uint Id { get; set; }

        public uint QuarantinedBy { get; set; }

        public string QuarantineId { get; set; }
        
        public string Name { get; set; }

        public string RiskCategory { get; set; }

        public uint RiskLevel { get; set; }

        public List<GARDAZOQuarantineRecordXMLFix> Traces { get; set; }

        public int TraceCount { get; set; }
    }
}
