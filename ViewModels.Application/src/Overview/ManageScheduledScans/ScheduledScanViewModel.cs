// One scheduled scan: shown in the list of scheduled scans and edited, as a copy, in the edit scan window.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using Commanding;
using Models.Interfaces.Controllers;
using ViewModels.Properties;
using ZENVIVIO.Consumer.Schemas.ScanConfig;

namespace ViewModels.Application.Overview.ManageScheduledScans
{
    /// <summary>
    /// Holds one scan schedule as editable fields, built from a stored ScanConfigScanSchedule and
    /// written back through the scan control model as a new schedule object. The constructor copies
    /// the stored values into private fields without raising change notices: the days go into a
    /// Sunday-first list of seven, and the rapid-scan and lower-priority flags into an options
    /// list. The view binds those fields, IDataErrorInfo checks the name and days against the
    /// model's current schedules, and SaveCommand stays unavailable while any error remains. Saving
    /// rebuilds a schedule from the fields and hands it to the model together with the original
    /// Schedule object.
    /// </summary>
    public sealed class ScheduledScanViewModel : ViewModelBase, IDataErrorInfo
    {
        /// <summary>
        /// Written as the thread priority when lower priority is chosen; when read back, any
        /// negative priority counts as chosen.
        /// </summary>
        private const int lowerThreadPriority = -1;

        /// <summary>
        /// Supplies the schedule list for the new-or-existing test, the name checks and new ids,
        /// and is the store that saving writes into.
        /// </summary>
        private readonly IScanControlModel scanControlModel;
        private bool excludeRemovableDrives;
        private int hour;
        private bool isEnabled;
        private bool isRunning;
        private int minute;
        private string name;
        private bool scanArchives;
        private bool scanCookies;
        private bool scanRegistry;
        private bool scanRootkits;
        private bool scanRunningPrograms;
        private uint scanType;

        public ScheduledScanViewModel(IScanControlModel model, ScanConfigScanSchedule schedule)
        {
            scanControlModel = model;
            // Kept unchanged as the stored original: IsNew, Id, CopyRecord and saving all refer to
            // it, while edits only touch the fields.
            Schedule = schedule;

            name = schedule.ScanScheduleName;
            scanType = schedule.ScanType;
            isEnabled = schedule.Enabled;

            TimeSpan startTime;
            // An unreadable start time leaves hour and minute at 0; "07:30" gives hour 7 and
            // minute 30.
            if (TimeSpan.TryParse(schedule.StartTime, CultureInfo.InvariantCulture, out startTime))
            {
                hour = startTime.Hours;
                minute = startTime.Minutes;
            }

            // The order Sunday to Saturday matters, because ExecuteSave reads Days[0] through
            // Days[6] by position.
            Days = new BindingList<ScheduledDayViewModel>
                   {
                       new ScheduledDayViewModel { Day = DayOfWeek.Sunday, IsEnabled = schedule.EnableSun },
                       new ScheduledDayViewModel { Day = DayOfWeek.Monday, IsEnabled = schedule.EnableMon },
                       new ScheduledDayViewModel { Day = DayOfWeek.Tuesday, IsEnabled = schedule.EnableTue },
                       new ScheduledDayViewModel { Day = DayOfWeek.Wednesday, IsEnabled = schedule.EnableWed },
                       new ScheduledDayViewModel { Day = DayOfWeek.Thursday, IsEnabled = schedule.EnableThu },
                       new ScheduledDayViewModel { Day = DayOfWeek.Friday, IsEnabled = schedule.EnableFri },
                       new ScheduledDayViewModel { Day = DayOfWeek.Saturday, IsEnabled = schedule.EnableSat }
                   };

            // A schedule without settings reads as a fresh ScanSetting, so the lines below need no
            // null checks.
            ScanSetting setting = schedule.ScanSetting ?? new ScanSetting();
            scanArchives = setting.GARDAZO_OPT_SCAN_ARCHIVES;
            scanCookies = setting.GARDAZO_OPT_SCAN_COOKIES;
            scanRegistry = setting.GARDAZO_OPT_SCAN_REGISTRY;
            scanRootkits = setting.GARDAZO_OPT_SCAN_ROOTKITS;
            scanRunningPrograms = setting.GARDAZO_OPT_SCAN_PROCESSES;
            excludeRemovableDrives = setting.GARDAZO_OPT_EXCLUDE_REMOVABLE_DRIVES;

            // ExecuteSave finds both options again by their Option value, not by position.
            Options = new BindingList<OptionViewModel>
                      {
                          new OptionViewModel { Option = Option.UseRapidScan, IsEnabled = schedule.UseFileCache },
                          new OptionViewModel { Option = Option.ScanAtLowerPriority, IsEnabled = setting.ThreadPriority < 0 }
                      };

            // A null path list gives an empty editable list rather than null.
            Paths = new BindingList<string>(setting.PathsToScan != null ? setting.PathsToScan.Select(p => p.Path).ToList() : new System.Collections.Generic.List<string>());

            // Availability comes from CanExecuteSave, which follows Error, so a bad name or no
            // chosen day blocks saving.
            SaveCommand = new RelayCommand(ExecuteSave, CanExecuteSave);
        }

        /// <summary>
        /// A fresh editor over the stored schedule, so edits in the window start from the saved values.
        /// </summary>
        public ScheduledScanViewModel CopyRecord
        {
            // Built from the same Schedule object, so the copy is new or existing exactly as this
            // one is, and unsaved edits made here do not carry over.
            get { return new ScheduledScanViewModel(scanControlModel, Schedule); }
        }

        public BindingList<ScheduledDayViewModel> Days { get; private set; }

        public bool ExcludeRemovableDrives
        {
            get { return excludeRemovableDrives; }
            set
            {
                if (value != excludeRemovableDrives)
                {
                    excludeRemovableDrives = value;
                    OnPropertyChanged("ExcludeRemovableDrives");
                }
            }
        }

        public int Hour
        {
            get { return hour; }
            set
            {
                if (value != hour)
                {
                    hour = value;
                    OnPropertyChanged("Hour");
                }
            }
        }

        public int Id
        {
            // The id of the stored schedule, not the one that saving may assign to a new schedule.
            get { return Schedule.ScheduleID; }
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if (value != isEnabled)
                {
                    isEnabled = value;
                    OnPropertyChanged("IsEnabled");
                }
            }
        }

        /// <summary>
        /// A schedule the scanner's settings do not hold yet is being added.
        /// </summary>
        public bool IsNew
        {
            // Tests with the list's Contains on the Schedule object this editor was built from; a
            // missing list counts as new.
            get { return scanControlModel.ScanSchedules == null || !scanControlModel.ScanSchedules.Contains(Schedule); }
        }

        public bool IsRunning
        {
            get { return isRunning; }
            set
            {
                if (value != isRunning)
                {
                    isRunning = value;
                    OnPropertyChanged("IsRunning");
                }
            }
        }

        public int Minute
        {
            get { return minute; }
            set
            {
                if (value != minute)
                {
                    minute = value;
                    OnPropertyChanged("Minute");
                }
            }
        }

        public string Name
        {
            get { return name; }
            set
            {
                if (value != name)
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        public BindingList<OptionViewModel> Options { get; private set; }

        /// <summary>
        /// The folders and files a custom scan looks at.
        /// </summary>
        public BindingList<string> Paths { get; private set; }

        public ICommand SaveCommand { get; private set; }

        public bool ScanArchives
        {
            get { return scanArchives; }
            set
            {
                if (value != scanArchives)
                {
                    scanArchives = value;
                    OnPropertyChanged("ScanArchives");
                }
            }
        }

        public bool ScanCookies
        {
            get { return scanCookies; }
            set
            {
                if (value != scanCookies)
                {
                    scanCookies = value;
                    OnPropertyChanged("ScanCookies");
                }
            }
        }

        public bool ScanRegistry
        {
            get { return scanRegistry; }
            set
            {
                if (value != scanRegistry)
                {
                    scanRegistry = value;
                    OnPropertyChanged("ScanRegistry");
                }
            }
        }

        public bool ScanRootkits
        {
            get { return scanRootkits; }
            set
            {
                if (value != scanRootkits)
                {
                    scanRootkits = value;
                    OnPropertyChanged("ScanRootkits");
                }
            }
        }

        public bool ScanRunningPrograms
        {
            get { return scanRunningPrograms; }
            set
            {
                if (value != scanRunningPrograms)
                {
                    scanRunningPrograms = value;
                    OnPropertyChanged("ScanRunningPrograms");
                }
            }
        }

        /// <summary>
        /// 0 quick, 1 full, 2 custom: the scan types the list shows.
        /// </summary>
        public uint ScanType
        {
            get { return scanType; }
            set
            {
                if (value != scanType)
                {
                    scanType = value;
                    OnPropertyChanged("ScanType");
                }
            }
        }

        public ScanConfigScanSchedule Schedule { get; private set; }

        public string WindowTitle
        {
            // Depends on IsNew, so it follows the model's current list each time it is read.
            get { return IsNew ? Resources.AddScheduledScanWindowTitle : Resources.ModifyScheduledScanWindowTitle; }
        }

        public string Error
        {
            // Reports the name error first, and the days error only when the name passes; null
            // means both are valid.
            get { return this["Name"] ?? this["Days"]; }
        }

        public string this[string columnName]
        {
            get
            {
                if (columnName == "Name")
                {
                    // A null or whitespace name stops here, before name.Trim() below needs a
                    // value.
                    if (String.IsNullOrWhiteSpace(name))
                    {
                        return Resources.ValidationErrorBlankValue;
                    }

                    // Two schedules may not share a name; the schedule being edited keeps its own.
                    bool isNew = IsNew;
                    // Names are compared case-insensitively with the entered name trimmed; a new
                    // schedule clashes with every stored one, while an existing one skips its own
                    // id. Renaming id 3 from Nightly to "nightly " matches only id 3 and passes; a
                    // new "NIGHTLY" fails.
                    if (scanControlModel.ScanSchedules != null
                        && scanControlModel.ScanSchedules.Any(s => (isNew || s.ScheduleID != Schedule.ScheduleID) && String.Compare(s.ScanScheduleName, name.Trim(), true, CultureInfo.CurrentCulture) == 0))
                    {
                        return Resources.ValidationErrorDuplicateEntry;
                    }
                }
                else if (columnName == "Days" && !Days.Any(d => d.IsEnabled))
                {
                    // At least one day must be chosen.
                    return Resources.ValidationErrorBlankValue;
                }

                return null;
            }
        }

        private bool CanExecuteSave(object parameter)
        {
            // Runs the full validation on each query rather than caching a result.
            return Error == null;
        }

        /// <summary>
        /// Builds the edited schedule and stores it in place of the one this editor was opened on,
        /// or as a new schedule with the next free id.
        /// </summary>
        private void ExecuteSave(object parameter)
        {
            // Read again from the stored schedule, because only the exposed options are held in
            // this editor's fields.
            ScanSetting setting = Schedule.ScanSetting ?? new ScanSetting();
            // The old settings supply the values this editor does not expose: scan type, file
            // scanning and recursive file scanning. Path scanning is switched on exactly when at
            // least one path is listed.
            var updatedSetting = new ScanSetting
                                 {
                                     ScanType = setting.ScanType,
                                     GARDAZO_OPT_SCAN_ARCHIVES = scanArchives,
                                     GARDAZO_OPT_SCAN_COOKIES = scanCookies,
                                     GARDAZO_OPT_SCAN_REGISTRY = scanRegistry,
                                     GARDAZO_OPT_SCAN_ROOTKITS = scanRootkits,
                                     GARDAZO_OPT_SCAN_PROCESSES = scanRunningPrograms,
                                     GARDAZO_OPT_EXCLUDE_REMOVABLE_DRIVES = excludeRemovableDrives,
                                     GARDAZO_OPT_SCAN_FILES = setting.GARDAZO_OPT_SCAN_FILES,
                                     GARDAZO_OPT_RECURSIVE_FILE_SCAN = setting.GARDAZO_OPT_RECURSIVE_FILE_SCAN,
                                     ThreadPriority = Options.Any(o => o.Option == Option.ScanAtLowerPriority && o.IsEnabled) ? lowerThreadPriority : 0,
                                     PathsToScan = Paths.Select(p => new ScanSettingPaths { Path = p }).ToList(),
                                     PathsToScanEnabled = 0 < Paths.Count
                                 };

            int id = Schedule.ScheduleID;
            // A new schedule takes one more than the highest stored id, whatever the gaps: ids 1
            // and 4 give 5, and an empty or missing list gives 1. An existing schedule keeps its
            // own id.
            if (IsNew)
            {
                id = scanControlModel.ScanSchedules != null && scanControlModel.ScanSchedules.Count > 0 ? scanControlModel.ScanSchedules.Max(s => s.ScheduleID) + 1 : 1;
            }

            // The name is stored trimmed, matching the validation; the start time is written as
            // two-digit hours and minutes, so hour 7 and minute 5 become "07:05".
            var updated = new ScanConfigScanSchedule
                          {
                              ScheduleID = id,
                              ScanScheduleName = name.Trim(),
                              ScanType = scanType,
                              Enabled = isEnabled,
                              StartTime = new TimeSpan(hour, minute, 0).ToString(@"hh\:mm", CultureInfo.InvariantCulture),
                              EnableSun = Days[0].IsEnabled,
                              EnableMon = Days[1].IsEnabled,
                              EnableTue = Days[2].IsEnabled,
                              EnableWed = Days[3].IsEnabled,
                              EnableThu = Days[4].IsEnabled,
                              EnableFri = Days[5].IsEnabled,
                              EnableSat = Days[6].IsEnabled,
                              UseFileCache = Options.Any(o => o.Option == Option.UseRapidScan && o.IsEnabled),
                              ScanSetting = updatedSetting
                          };

            // The original Schedule, not the rebuilt one, is passed as the first argument; saving
            // changes neither this editor's fields nor its Schedule.
            scanControlModel.AddOrUpdateScheduledScan(Schedule, updated);
        }
    }
}
