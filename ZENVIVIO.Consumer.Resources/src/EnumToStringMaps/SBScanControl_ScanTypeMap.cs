/*
 * Maps scan-type codes 0 through 5 to the display strings for quick, full, custom, missed quick,
 * right-click and full-after-quick scans.
 */
using System.Collections.Generic;

namespace ZENVIVIO.Consumer.Resources.EnumToStringMaps
{
    public static class SBScanControl_ScanTypeMap
    {
        /// <summary>
        /// The keys run without gaps from 0, so indexing with any code above 5 throws
        /// KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<uint, string> Items = new Dictionary<uint, string>
        {
            {0, StringResources.SBScanControl_ScanTypeEnum_SBScanControl_ScanTypeQuick},
            {1, StringResources.SBScanControl_ScanTypeEnum_SBScanControl_ScanTypeFull},
            {2, StringResources.SBScanControl_ScanTypeEnum_SBScanControl_ScanTypeCustom},
            {3, StringResources.SBScanControl_ScanTypeEnum_SBScanControl_ScanMissedQuick},
            {4, StringResources.SBScanControl_ScanTypeEnum_SBScanControl_ScanRightClick},
            {5, StringResources.SBScanControl_ScanTypeEnum_SBScanControl_ScanTypeFullAfterQuick}
        };
    }
}
