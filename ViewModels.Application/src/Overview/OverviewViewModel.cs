/*
 * Mirrors the overview model's health report into a bindable Status property. When Unity injects
 * the model, the setter subscribes to the model's DataChanged event and copies its Status at once.
 * Each later change event copies Status again, and the Status setter raises PropertyChanged only
 * when the value differs.
 */
using System.Diagnostics.CodeAnalysis;
using Unity;
using ViewModels.Interfaces.Application.Overview;
using HealthReport = DataModel.Application.HealthReport;
using OverviewModel = Models.Interfaces.Application.Overview;

namespace ViewModels.Application.Overview
{
    public sealed class OverviewViewModel : ObservableViewModel<OverviewViewModel>, IOverviewViewModel
    {
        private OverviewModel.IOverviewModel overviewModel;
        private DataModel.Application.HealthReport status;

        [Dependency]
        public OverviewModel.IOverviewModel OverviewModel
        {
            set
            {
                if (value != this.overviewModel)
                {
                    this.overviewModel = value;
                    // The handler is attached only when a different model instance is injected, so
                    // assigning the same instance again adds no second subscription.
                    this.overviewModel.DataChanged += (s, e) =>
                    {
                        if (this.Status != this.overviewModel.Status)
                        {
                            this.Status = this.overviewModel.Status;
                        }
                    };

                    // Copies the current value right away, so bindings show the model's status
                    // before its first DataChanged event arrives.
                    this.Status = this.overviewModel.Status;
                }
            }
        }

        public DataModel.Application.HealthReport Status
        {
            get { return this.status; }

            private set
            {
                if (value != this.status)
                {
                    this.status = value;
                    this.OnPropertyChanged();
                }
            }
        }
    }
}
