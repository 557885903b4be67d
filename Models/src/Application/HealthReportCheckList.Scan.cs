using DataModel.Controllers.ScanControl;

namespace Models.Application
{
	/// <summary>
	/// The scanner's part of the health report.
	/// </summary>
	public sealed partial class HealthReportCheckList
	{
		/// <summary>
		/// A scan that failed or whose engine died is in error. A scan whose threats wait to be
		/// reviewed is pending review unless the scanner acts on them itself.
		/// </summary>
		void EvaluateScanStatus()
		{
			var state = scanControlModel.State;

			isScanInError = State.Failed == state || State.Dead == state;
			isScanResultsReviewPending = State.ScanResults == state && !scanControlModel.AutoTakeActionForManualScans;
		}
	}
}
