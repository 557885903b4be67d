/*
 * Combines the software-update and threat-definition-update singletons into one busy flag,
 * progress value and status. The constructor computes these values once and then recomputes them
 * whenever either source raises PropertyChanged. Software update takes precedence: while it is
 * busy, its progress and status are shown; otherwise the threat-definition values are used. The
 * threat-definition status is translated into the matching UpdateProgress value.
 */
using System;
using System.Reflection;

using DataModel.Application;

using Infrastructure;

using ViewModels.Interfaces.Application.Advanced.Updates;

namespace ViewModels.Application.Advanced.Updates
{
    public sealed class AutomaticUpdateActionViewModel : ObservableViewModel<AutomaticUpdateActionViewModel>, IAutomaticUpdateActionViewModel
    {
        public Boolean IsBusy
        {
            get { return isBusy; }

            // The setters notify only on a real change, but UpdateProperties writes the backing
            // fields directly and bypasses them.
            private set
            {
                if (value != isBusy)
                {
                    isBusy = value;
                    OnPropertyChanged(() => IsBusy);
                }
            }
        }

        public Single Progress
        {
            get { return progress; }

            private set
            {
                // Compares floats exactly, so any tiny difference counts as a change.
                if (value != progress)
                {
                    progress = value;
                    OnPropertyChanged(() => Progress);
                }
            }
        }

        public UpdateProgress Status
        {
            get { return status; }

            private set
            {
                if (value != status)
                {
                    status = value;
                    OnPropertyChanged(() => Status);
                }
            }
        }

        //// false-positive of FxCop
        [Obfuscation(Exclude = false)]
        private Boolean isBusy;

        //// false-positive of FxCop
        [Obfuscation(Exclude = false)]
        private Single progress;

        //// false-positive of FxCop
        [Obfuscation(Exclude = false)]
        private UpdateProgress status;

        private AutomaticUpdateActionViewModel() : base()
        {
            // Computes the values before subscribing, so the properties are valid even if no
            // source changes. The handlers ignore which property changed, so any change recomputes
            // all three values.
            UpdateProperties();
            Singleton<SoftwareUpdateViewModel>.Instance.PropertyChanged += (o, e) => UpdateProperties();
            Singleton<ThreatDefinitionUpdateViewModel>.Instance.PropertyChanged += (o, e) => UpdateProperties();
        }

        //// false-positive of CA1811
        [Obfuscation(Exclude = false)]
        private UpdateProgress GetSoftwareUpdateStatus()
        {
            return Singleton<SoftwareUpdateViewModel>.Instance.UpdateProgress;
        }

        //// false-positive of CA1811
        [Obfuscation(Exclude = false)]
        private UpdateProgress GetThreatDefinitionUpdateStatus()
        {
            // The default is Undefined. A source status not listed in the switch below therefore
            // also yields Undefined.
            var status = UpdateProgress.ThreatDefinitionUpdateUndefined;

            switch (Singleton<ThreatDefinitionUpdateViewModel>.Instance.UpdateStatus)
            {
                case DataModel.Controllers.ThreatDefinition.Status.Done:
                    {
                        status = UpdateProgress.ThreatDefinitionUpdateDone;
                        break;
                    }

                case DataModel.Controllers.ThreatDefinition.Status.Cancelled:
                    {
                        status = UpdateProgress.ThreatDefinitionUpdateCancelled;
                        break;
                    }

                case DataModel.Controllers.ThreatDefinition.Status.Downloading:
                    {
                        status = UpdateProgress.ThreatDefinitionUpdateDownloading;
                        break;
                    }

                case DataModel.Controllers.ThreatDefinition.Status.Failed:
                    {
                        status = UpdateProgress.ThreatDefinitionUpdateFailed;
                        break;
                    }

                case DataModel.Controllers.ThreatDefinition.Status.StartingManual:
                    {
                        status = UpdateProgress.ThreatDefinitionUpdateStartingManual;
                        break;
                    }

                case DataModel.Controllers.ThreatDefinition.Status.StartingAuto:
                    {
                        status = UpdateProgress.ThreatDefinitionUpdateStartingAuto;
                        break;
                    }

                case DataModel.Controllers.ThreatDefinition.Status.Applying:
                    {
                        status = UpdateProgress.ThreatDefinitionUpdateApplying;
                        break;
                    }

                case DataModel.Controllers.ThreatDefinition.Status.NotAllowed:
                    {
                        status = UpdateProgress.ThreatDefinitionUpdateNotAllowed;
                        break;
                    }

                case DataModel.Controllers.ThreatDefinition.Status.NoUpdateNeeded:
                    {
                        status = UpdateProgress.ThreatDefinitionUpdateNoUpdateNeeded;
                        break;
                    }

                case DataModel.Controllers.ThreatDefinition.Status.Undefined:
                    {
                        status = UpdateProgress.ThreatDefinitionUpdateUndefined;
                        break;
                    }
            }

            return status;
        }

        //// false-positive of CA1811
        [Obfuscation(Exclude = false)]
        private void UpdateProperties()
        {
            // Busy if either update is running. For example, software idle and definitions busy
            // gives true.
            isBusy = Singleton<SoftwareUpdateViewModel>.Instance.IsBusy || Singleton<ThreatDefinitionUpdateViewModel>.Instance.IsBusy;
            // For example, software busy at 40 and definitions busy at 70 shows 40. If software is
            // idle, the threat-definition progress shows even when that update is idle too.
            progress = Singleton<SoftwareUpdateViewModel>.Instance.IsBusy ? Singleton<SoftwareUpdateViewModel>.Instance.Progress : Singleton<ThreatDefinitionUpdateViewModel>.Instance.Progress;
            // Uses the same precedence as progress, so status and progress always describe the
            // same update.
            status = Singleton<SoftwareUpdateViewModel>.Instance.IsBusy ? GetSoftwareUpdateStatus() : GetThreatDefinitionUpdateStatus();

            // Raised on every recompute, even when nothing changed, because the fields were
            // written without the change-checking setters.
            OnPropertyChanged(() => IsBusy);
            OnPropertyChanged(() => Progress);
            OnPropertyChanged(() => Status);
        }
    }
}
