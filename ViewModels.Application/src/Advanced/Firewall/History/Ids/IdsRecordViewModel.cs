/*
 * Holds one intrusion-detection history entry for display. Category, remote address, message and
 * URL are kept as given, while the raw action and direction numbers and the date text become
 * typed, read-only properties.
 */
using DataModel.Controllers.Firewall;
using DataModel.Settings.Firewall;
using System;

namespace ViewModels.Application.Advanced.Firewall.History.Ids
{
    public sealed class IdsRecordViewModel : ViewModelBase
    {
        #region Constructors
        public IdsRecordViewModel(string dateTime, uint action, string category, uint direction, string remoteAddress, string message, string url)
        {
            // Casting a uint to an enum does no check: a number with no matching EventResult or
            // FilterDirection member is kept as that bare value, not rejected.
            Action = (EventResult)action;
            // An unreadable date string throws FormatException here, so the record is never
            // created.
            Date = DateTime.Parse(dateTime);
            Category = category;
            Direction = (FilterDirection)direction;
            Message = message;
            RemoteAddress = remoteAddress;
            Url = url;
        }
        #endregion // Constructors
        ////////////////////////////////////////////////////////////////////////////////////////
        #region Properties
        public EventResult Action { get; private set; }
        public DateTime Date { get; private set; }
        public string Category { get; private set; }
        public FilterDirection Direction { get; private set; }
        public string Message { get; private set; }
        public string RemoteAddress { get; private set; }
        public string Url { get; private set; }
        #endregion // Properties
    }
}
