/*
 * Turns command-line arguments into boolean view requests plus an optional beta vendor string. The
 * base parser sends bare words to OnNonSwitch and words starting with "/" or "-" to OnSwitch. Only
 * the two flag switches match directly; any other switch must take the key=value form, and
 * OnSwitch passes its upper-cased key on to OnNonSwitch. Callers read the properties after
 * parsing. Each one stays false or null unless its argument appeared, and several can be set at
 * once.
 */
using System;

namespace Zenvivio
{
    internal sealed class CommandLineArgumentParser : ArgParser
    {
        /// <summary>
        /// OnNonSwitch compares against these keywords case-sensitively, so a bare argument must be
        /// upper case. A "/key=value" argument works in any case, because the base parser
        /// upper-cases the key before it reaches OnSwitch.
        /// </summary>
        private const string ActiveProtectionHistoryParameter = "APHISTORY";
        private const string EmailHistoryParameter = "EMAILHISTORY";
        private const string ExtendSubscriptionParameter = "EXTENDSUBSCRIPTION";
        private const string ManageAllowedParameter = "MANAGEALLOWED";
        private const string ManageBlockedParameter = "MANAGEBLOCKED";
        private const string PurchaseSubscriptionParameter = "PURCHASESUBSCRIPTION";
        private const string RunMinimizedSwitch = "m";
        private const string ScanParameter = "SCAN";
        private const string ScanHistoryParameter = "SCANHISTORY";
        private const string ScanResultsReadyParameter = "SCANRESULTSREADY";
        private const string SystemHistoryParameter = "SYSTEMHISTORY";
        private const string SocialWatchParameter = "SOCIALWATCH";
        private const string SocialWatchThreatsFoundParameter = "SOCIALWATCHTHREATSFOUND";
        private const string ThreatDefinitionsUpdateProgressParameter = "CHECKUPDATES";
        private const string SystemUpdateManagerParameter = "SYSTEMUPDATEMANAGER";
        private const string SystemUpdateApplyParameter = "SYSTEMUPDATEAPPLY";
        private const string BetaVendorParameter = "BETA";

        /// <summary>
        /// Null when "/beta" is given without "=value". SetBetaVendor still becomes true in that
        /// case, so callers can tell the flag was present.
        /// </summary>
        public string BetaVendor { get; private set; }
        internal bool IsRightClickScan { get; private set; }
        internal bool ManageAllowed { get; private set; }
        internal bool ManageBlocked { get; private set; }
        internal bool RunMinimized { get; private set; }
        internal bool SetBetaVendor { get; private set; }
        internal bool ShowActiveProtectionHistory { get; private set; }
        internal bool ShowEmailHistory { get; private set; }
        internal bool ShowExtendSubscription { get; private set; }
        internal bool ShowPurchaseSubscription { get; private set; }
        internal bool ShowScanHistory { get; private set; }
        internal bool ShowScanResults { get; private set; }
        internal bool ShowSocialWatch { get; private set; }
        internal bool ShowSocialWatchThreatsFound { get; private set; }
        internal bool ShowSystemHistory { get; private set; }
        internal bool ShowThreatDefinitionsUpdateProgress { get; private set; }
        internal bool ShowSystemUpdateManager { get; private set; }
        internal bool ShowSystemUpdateApply { get; private set; }

        /// <summary>
        /// "/m" and "/beta" are flags, matched without regard to case; "/beta=x" gives the vendor.
        /// </summary>
        public CommandLineArgumentParser()
            : base(new[] { RunMinimizedSwitch, BetaVendorParameter }, null, true)
        {
        }

        /// <summary>
        /// Left empty, so a run with no arguments and a parse error both produce no output.
        /// </summary>
        public sealed override void OnUsage(string errorInfo)
        {
        }

        protected override ArgParser.SwitchStatus OnNonSwitch(string value)
        {
            var retVal = SwitchStatus.NoError;

            // Trim lets " SCAN " match "SCAN". Unknown words fall through every case and leave
            // retVal as NoError, so a stray bare argument is ignored rather than reported.
            switch(value.Trim())
            {
				case ActiveProtectionHistoryParameter:
					ShowActiveProtectionHistory = true;
					break;
				case EmailHistoryParameter:
                    ShowEmailHistory = true;
					break;
				case ExtendSubscriptionParameter:
                    ShowExtendSubscription = true;
					break;
				case ManageAllowedParameter:
					ManageAllowed = true;
					break;
				case ManageBlockedParameter:
					ManageBlocked = true;
					break;
				case PurchaseSubscriptionParameter:
                    ShowPurchaseSubscription = true;
                    break;
				case ScanParameter:
					IsRightClickScan = true;
					break;
				case ScanHistoryParameter:
					ShowScanHistory = true;
					break;
				case ScanResultsReadyParameter:
					ShowScanResults = true;
					break;
				case SocialWatchParameter:
					ShowSocialWatch = true;
					break;
				case SocialWatchThreatsFoundParameter:
					ShowSocialWatchThreatsFound = true;
					break;
				case SystemHistoryParameter:
                    ShowSystemHistory = true;
                    break;
                case SystemUpdateApplyParameter:
                    ShowSystemUpdateApply = true;
                    break;
                case SystemUpdateManagerParameter:
                    ShowSystemUpdateManager = true;
                    break;
                case ThreatDefinitionsUpdateProgressParameter:
					ShowThreatDefinitionsUpdateProgress = true;
					break;
            }

            return retVal;
        }

        protected sealed override ArgParser.SwitchStatus OnSwitch(string switchSymbol, string switchValue)
        {
            var retVal = SwitchStatus.NoError;

            // Comparison ignores case because the symbol can arrive as "m" from the flag list or
            // as "M" from an upper-cased "/m=1".
            if (string.Compare(RunMinimizedSwitch, switchSymbol, true) == 0)
			{
				RunMinimized = true;
			}
			else if (string.Compare(BetaVendorParameter, switchSymbol, true) == 0)
			{
				// For the plain "/beta" flag switchValue is null. "/beta=x" arrives through the
				// base parser's '=' split with the value "x".
				BetaVendor = switchValue;
				SetBetaVendor = true;
            }
            else
            {
                //for other cases, pass the switch raise through non-switch raise.
                OnNonSwitch(switchSymbol);
            }

            // Always NoError. The result of OnNonSwitch is not checked, so "/scanhistory=1" sets
            // ShowScanHistory and its value "1" is discarded.
            return retVal;
        }
    }
}
