/*
 * Holds one HIPS history entry for display: the constructor copies the action and the requestor
 * and target process details as given, and turns the date text into a DateTime, so every field is
 * set once when the record is built.
 */
using System;

namespace ViewModels.Application.Advanced.Firewall.History.Hips
{
    public sealed class HipsRecordViewModel : ViewModelBase
    {
        #region Constructors
        public HipsRecordViewModel(uint action, string date, string requestorFilePath, uint requestorProcessId, uint requestorThreadId, string targetFilePath, uint targetProcessId)
        {
            Action = action;
            // DateTime.Parse reads the text with the current culture; text it cannot read throws
            // FormatException, null throws ArgumentNullException, and in either case no record is
            // created.
            Date = DateTime.Parse(date);
            RequestorFilePath = requestorFilePath;
            RequestorProcessId = requestorProcessId;
            RequestorThreadId = requestorThreadId;
            TargetFilePath = targetFilePath;
            TargetProcessId = targetProcessId;
        }
        #endregion // Constructors
        ////////////////////////////////////////////////////////////////////////////////////////
        #region Properties
        public uint Action { get; set; }
        public DateTime Date { get; private set; }
        public string RequestorFilePath { get; private set; }
        public uint RequestorProcessId { get; private set; }
        public uint RequestorThreadId { get; private set; }
        public string TargetFilePath { get; private set; }
        public uint TargetProcessId { get; private set; }
        #endregion // Properties
    }
}
