/*
 * Wraps one system event record for display, turning a date string and numeric codes into a
 * DateTime and enum values.
 */
using System;
using DataModel;
using DataModel.Controllers.Service;

namespace ViewModels.Application.Advanced.Updates.UpdateHistory
{
    public sealed class EventRecordViewModel: ViewModelBase 
    {
      
        /// <summary>
        /// The date parses with the current culture and throws if unreadable; the codes are cast
        /// unchecked, so an unknown code stays an unnamed enum value.
        /// </summary>
        public EventRecordViewModel(string date, uint description, uint eventType, uint subsystem)
        {
            Date = DateTime.Parse(date);
            Description = (SystemEventDescription) description;
            EventType = (SystemEventType) (int)eventType;
            Subsystem = (Subsystem) subsystem;
        }

        public DateTime Date { get; private set; }

        public SystemEventDescription Description { get; private set; }

        public SystemEventType EventType { get; private set; }

        public Subsystem Subsystem { get; private set; }

 
    }
}
