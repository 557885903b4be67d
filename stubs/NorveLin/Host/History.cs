// Part of the stand-in for the suite's background service (the interop's [ComImport] coclasses): the history it keeps, one
// XML file a record named <prefix>_<time>_<id>.xml, in the folder of the data folder and with the prefix the
// program's history models read for each history type (<data>/History; firewall, web filter and HIPS records and
// the hourly statistics in <data>/FirewallHistory). A purge deletes the files of its type there.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    internal static class History
    {
        private const string Events = "History";
        private const string Firewall = "FirewallHistory";

        /// <summary>Folder and file prefix of each type (the hourly statistics' prefix is a pattern, for purging only).</summary>
        private static readonly Dictionary<SBScanControl_HistoryTypeEnum, string[]> Places = new Dictionary<SBScanControl_HistoryTypeEnum, string[]>
        {
            { SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeApHistory, new[] { Events, "SBAPEvent" } },
            { SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeEmailHistory, new[] { Events, "SBEmailAVEvent" } },
            { SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeSystemHistory, new[] { Events, "SBSystemEvent" } },
            { SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypePatchManagementEvents, new[] { Events, "SBPatchManagementEvent" } },
            { SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeSocialWatchEvents, new[] { Events, "SBHistorySocialWatch" } },
            { SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeWebExploitHistory, new[] { Events, "SBWebExploitEvent" } },
            { SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeFirewallHourlyStats, new[] { Firewall, "SB*HourlyStats" } },
            { SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeFirewallEvents, new[] { Firewall, "SBRuleEvent" } },
            { SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeWebFilterEvents, new[] { Firewall, "SBWebEvent" } },
            { SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeHipsEvents, new[] { Firewall, "SBHIPSEvent" } },
            { SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeFWAPPEvents, new[] { Firewall, "SBRuleEvent_APP" } },
            { SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeFWPORTEvents, new[] { Firewall, "SBRuleEvent_PORT" } },
            { SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeFWNETEvents, new[] { Firewall, "SBRuleEvent_NET" } },
            { SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeFWADVEvents, new[] { Firewall, "SBRuleEvent_ADV" } },
            { SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeFWIDSEvents, new[] { Firewall, "SBRuleEvent_IDS" } },
            { SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeFWADPEvents, new[] { Firewall, "SBRuleEvent_ADP" } },
            { SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeFWPUPEvents, new[] { Firewall, "SBRuleEvent_PUP" } },
        };

        /// <summary>Keeps one record of the type (saved as UTF-8, whatever encoding the text's declaration names).</summary>
        public static void Write(SBScanControl_HistoryTypeEnum type, string xml)
        {
            var place = Places[type];
            var name = place[1] + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmssfff", CultureInfo.InvariantCulture) + "_" + Guid.NewGuid().ToString("N") + ".xml";
            XDocument.Parse(xml).Save(Path.Combine(ServiceData.SubFolder(place[0]), name));
        }

        /// <summary>Deletes the records of the type; a type the service keeps no files of has none.</summary>
        public static void Purge(SBScanControl_HistoryTypeEnum type)
        {
            string[] place;
            if (Places.TryGetValue(type, out place))
                foreach (var file in Directory.GetFiles(ServiceData.SubFolder(place[0]), place[1] + "*.xml"))
                    File.Delete(file);
        }
    }
}
