/*
 * Represents one weekday in a scan schedule together with whether it is selected. Each property
 * raises a change notification only when its value actually changes.
 */
using System;
using ZENVIVIO.ViewModels.Infrastructure;

namespace ViewModels.Application.Overview.ManageScheduledScans
{
    public sealed class ScheduledDayViewModel : ViewModelBase
    {
        /// <summary>
        /// Starts as DayOfWeek.Sunday, the enum's default, and isEnabled starts false, so assigning
        /// Sunday first raises no notification.
        /// </summary>
        DayOfWeek day;
        bool isEnabled;


        public DayOfWeek Day
        {
            get
            {
                return day;
            }
            set
            {
                if (value != day)
                {
                    day = value;
                    OnPropertyChanged("Day");
                }
            }
        }
        public bool IsEnabled
        {
            get
            {
                return isEnabled;
            }
            set
            {
                if (value != isEnabled)
                {
                    isEnabled = value;
                    OnPropertyChanged("IsEnabled");
                }
            }
        }
    }
}
