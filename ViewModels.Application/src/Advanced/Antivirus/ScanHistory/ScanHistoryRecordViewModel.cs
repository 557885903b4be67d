/*
 * Wraps one finished scan for display. It stores the given counts and threats, keeps the time from
 * start to end as Duration, and takes the scan type and run type from the description text.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ZENVIVIO.Consumer.Schemas.ScanResults;
using ViewModels.Properties;

namespace ViewModels.Application.Advanced.Antivirus.ScanHistory
{
    public sealed class ScanHistoryRecordViewModel : ViewModelBase
    {
        public ScanHistoryRecordViewModel(uint definitionsVersion, string description, 	DateTime startDate, DateTime endDate, 
		                                  uint totalRisks, uint totalRisksCleaned, List<threat> threats)
        {
            DefinitionsVersion = definitionsVersion;
            
            // End minus start; a scan from 10:00:00 to 10:02:30 gives a Duration of 00:02:30.
            Duration = (endDate - startDate);
            
            Date = startDate;
            
            RisksCleaned = totalRisksCleaned;
            
            Threats = threats;
            
            TotalRisks = totalRisks;

            // The pattern comes from resources and matches regardless of case, and Singleline lets
            // . match across line breaks.
            Regex expression = new Regex(Resources.ScanDescriptionPattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);

            var searchResult = expression.Match(description);

            // Group 1 becomes ScanType and group 2 becomes RunType; when the description does not
            // match, both stay null.
            if (searchResult.Success)
            {
                ScanType = searchResult.Groups[1].ToString();
                
                RunType = searchResult.Groups[2].ToString();
            }
        }

        public DateTime Date { get; private set; }

        public uint DefinitionsVersion { get; private set; }

        public TimeSpan Duration { get; private set; }

        public uint RisksCleaned { get; private set; }

        public string RunType { get; private set; }

        public string ScanType { get; private set; }

        public List<threat> Threats { get; private set; }

        public bool ThreatsFound
        {
            get
            {
                // True when the list holds at least one threat.
                return Threats.Count > 0;
            }
        }

        public uint TotalRisks { get; private set; }
    }
}
