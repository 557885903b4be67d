/*
 * Builds a read-only summary of the last scan-and-clean report for the overview. It reads timing,
 * per-category scanned and detected counts and the scan description from the report model, and
 * reads the cleaned risks from the scan results model. Both injected models can trigger
 * Initialize, both when they are injected and when they raise their change events. Initialize sets
 * every property, derives the cleaned counts from the risks' traces, and then raises one change
 * notification that covers all properties.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using log4net;
using Unity;
using Models.Interfaces.Controllers;
using ScanResults = ZENVIVIO.Consumer.Schemas.ScanResults;
using ViewModels.Interfaces.Application.Overview;
using ViewModels.Properties;
using trace = ZENVIVIO.Consumer.Schemas.ScanResults.trace;

namespace ViewModels.Application.Overview
{
    public sealed class ScanReportViewModel : ObservableViewModel<ScanReportViewModel>, IScanReportViewModel
    {
        [Obfuscation(Exclude = false)]
        private Models.Interfaces.Controllers.IScanReportModel scanReportModel;
        [Obfuscation(Exclude = false)]
        private IScanResultsModel scanResultsModel;

        private ScanReportViewModel()
        {
        }

        public int CookiesCleaned { get; private set; }

        public uint CookiesScanned { get; private set; }

        public uint CookieTracesDetected { get; private set; }

        public uint DefinitionsVersion { get; private set; }

        public TimeSpan Duration { get; private set; }

        public uint FilesCleaned { get; private set; }

        public uint FilesScanned { get; private set; }

        public uint FileTracesDetected { get; private set; }

        public bool IsScanOnlyReport { get; private set; }

        public uint ProcessesCleaned { get; private set; }

        public uint ProcessesScanned { get; private set; }

        public uint ProcessTracesDetected { get; private set; }

        public uint RegistryItemsCleaned { get; private set; }

        public uint RegistryItemsScanned { get; private set; }

        public uint RegistryTracesDetected { get; private set; }

        public List<ScanResults.threat> Risks { get; private set; }

        public string RunType { get; private set; }

        public DateTime ScanDate { get; private set; }

        [Dependency]
        public IScanReportModel ScanReportModel
        {
            set
            {
                if (value != scanReportModel)
                {
                    scanReportModel = value;
                    // Whenever the report changes, all properties are recomputed from scratch.
                    scanReportModel.ReportChanged += (o, e) => { Initialize(); };
                    Initialize();
                }
            }
        }

        [Dependency]
        public IScanResultsModel ScanResultsModel
        {
            set
            {
                if (value != scanResultsModel)
                {
                    scanResultsModel = value;
                    // Risks and the cleaned totals depend on this model, so a change here also
                    // reruns the whole Initialize.
                    scanResultsModel.ScanResultsChanged += (o, e) => Initialize();
                    Initialize();
                }
            }
        }

        public string ScanType { get; private set; }

        /// <summary>
        /// Each sum is a long, so several large uint counts cannot wrap. CookiesCleaned is an int,
        /// and adding an int to a uint promotes the result to long in C#.
        /// </summary>
        public long TotalItemsCleaned => CookiesCleaned + FilesCleaned + ProcessesCleaned + RegistryItemsCleaned;

        public long TotalItemsDetected => CookieTracesDetected + FileTracesDetected + ProcessTracesDetected + RegistryTracesDetected;

        public long TotalItemsScanned => CookiesScanned + FilesScanned + ProcessesScanned + RegistryItemsScanned;

        [SuppressMessage("Microsoft.CodeQuality", "IgnoreAndRemove0005:UnusedMember.Local", Justification = "Only called by Unity")]
        [Obfuscation(Exclude = false)]
        private void Initialize()
        {
            // Either dependency may be injected first. Until the report model is set, Initialize
            // does nothing, and the call made by the scan results setter is ignored.
            if (scanReportModel != null)
            {
                ScanResults.GARDAZOThreatEngineResultsSummary results = scanReportModel.Report;

                if (results != null)
                {
                    DefinitionsVersion = results.threatDefinitionVersion;

                    // Start and end are parsed from the report's UTC stamp strings. A string that
                    // DateTime.Parse cannot read throws out of Initialize.
                    DateTime start = DateTime.Parse(results.scannerResults.dateTimeStampUTC.start);
                    DateTime end = DateTime.Parse(results.scannerResults.dateTimeStampUTC.end);

                    CookiesScanned = results.scannerResults.numTracesScanned.cookies;
                    CookieTracesDetected = results.scannerResults.numTracesFound.cookies;

                    // If end is earlier than start, Duration is negative.
                    Duration = end - start;

                    // Folders are counted together with files, for example 120 files and 8 folders
                    // give FilesScanned 128.
                    FilesScanned = results.scannerResults.numTracesScanned.files + results.scannerResults.numTracesScanned.folders;
                    FileTracesDetected = results.scannerResults.numTracesFound.files + results.scannerResults.numTracesFound.folders;

                    ProcessesScanned = results.scannerResults.numTracesScanned.processes;
                    ProcessTracesDetected = results.scannerResults.numTracesFound.processes;

                    RegistryItemsScanned = results.scannerResults.numTracesScanned.registry;
                    RegistryTracesDetected = results.scannerResults.numTracesFound.registry;

                    // A parsed stamp without a zone marker has Unspecified kind, and ToLocalTime
                    // treats that as UTC before converting to local time.
                    ScanDate = start.ToLocalTime();

                    // The pattern comes from resources. Capture group 1 is taken as ScanType and
                    // group 2 as RunType. When the match fails, both keep their previous values.
                    var scanDescriptionParser = new Regex(Resources.ScanDescriptionPattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    Match scanDescriptionMatch = scanDescriptionParser.Match(results.scanDescription);

                    if (scanDescriptionMatch.Success)
                    {
                        ScanType = scanDescriptionMatch.Groups[1].ToString();
                        RunType = scanDescriptionMatch.Groups[2].ToString();
                    }

                    // Risks must be filled before UpdateCleanerTotals runs, because the cleaned
                    // counts are derived from them.
                    PopulateRisks();

                    // IsScanOnlyReport must be set before UpdateCleanerTotals, which returns early
                    // for scan-only reports.
                    IsScanOnlyReport = string.IsNullOrEmpty(results.cleanerResults.dateTimeStampUTC.end); // if a date time stamp is found, then the scan was followed by a clean.
                    UpdateCleanerTotals();
                }
                else
                {
                    // A missing report only marks the view as scan-only. All other properties keep
                    // what an earlier Initialize set.
                    IsScanOnlyReport = true;
                }

                // An empty property name tells WPF bindings that every property of this object may
                // have changed.
                OnPropertyChanged(string.Empty);
            }
        }

        [SuppressMessage("Microsoft.CodeQuality", "IgnoreAndRemove0005:UnusedMember.Local", Justification = "Only called by Unity")]
        [Obfuscation(Exclude = false)]
        private void PopulateRisks()
        {
            // Only threats with a non-empty quarantineId are kept. When there are no results, or
            // no scan results model has been injected yet, Risks becomes an empty list rather than
            // null.
            Risks = scanResultsModel?.Results == null ? new List<ScanResults.threat>() : ((ScanResults.GARDAZOThreatEngineResults)scanResultsModel.Results).threats.Where(t => !String.IsNullOrEmpty(t.quarantineId)).ToList();
        }

        [SuppressMessage("Microsoft.CodeQuality", "IgnoreAndRemove0005:UnusedMember.Local", Justification = "Only called by Unity")]
        [Obfuscation(Exclude = false)]
        private void UpdateCleanerTotals()
        {
            if (IsScanOnlyReport)
            {
                return;
            }

            IEnumerable<List<trace>> threatTraces = Risks.Select(t => t.traces);
            // Flattens the traces of every risk into one list of trace type codes, for example
            // risks with traces [cookie, file] and [process] give [cookie, file, process].
            List<uint> resultTypes = threatTraces.SelectMany(x => x.Select(z => z.type), (x, y) => y).ToList();

            // Cookies, processes and registry items are counted once per trace, so duplicates are
            // counted each time.
            CookiesCleaned = resultTypes.Where(qr => qr == (uint)DataModel.Controllers.ScanControl.Trace.Cookie).Count();

            var filenames = new List<string>();
            foreach (List<trace> maliciousfiles in threatTraces)
            {
                // File and archive-member traces are reduced to the part of dispValue before the
                // first '|' before they are counted.
                filenames.AddRange(maliciousfiles.Where(f => IsFileOrArchiveMember(f)).Select(tr => GetScannedFilename(tr.dispValue)));
            }

            // Names are compared ordinally, so "a.zip|x" and "a.zip|y" both become "a.zip" and
            // count as one cleaned file.
            this.FilesCleaned = (uint)filenames.Distinct().Count();
            this.ProcessesCleaned = (uint)resultTypes.Where(qr => qr == (uint)DataModel.Controllers.ScanControl.Trace.Process).Count();
            this.RegistryItemsCleaned = (uint)resultTypes.Where(qr => qr == (uint)DataModel.Controllers.ScanControl.Trace.Registry).Count();
        }

        /// <summary>
        /// Returns the text before the first '|', for example "C:\t\a.zip|inner.exe" gives
        /// "C:\t\a.zip". A value without '|', or a null or empty value, is returned unchanged.
        /// </summary>
        private string GetScannedFilename(string dispValue)
        {
            int pipeIndex = !string.IsNullOrEmpty(dispValue) ? dispValue.IndexOf('|') : -1;

            if (pipeIndex == -1)
            {
                return dispValue;
            }

            return dispValue.Substring(0, pipeIndex);
        }

        private bool IsFileOrArchiveMember(trace f)
        {
            return ((uint)DataModel.Controllers.ScanControl.Trace.FileFullPath == f.type) || ((uint)DataModel.Controllers.ScanControl.Trace.ArchiveMember == f.type);
        }
    }
}
