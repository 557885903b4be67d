/*
 * Lists system event codes, each given an explicit number from 0 to 85 so that a managed value and
 * a native value line up exactly. A second namespace block declares the delegate for
 * active-protection state-change callbacks.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin{
	public enum SBSystemEventDescriptionEnum
	{
		
		/// <summary>
		/// 0 is also the value of an unset field of this enum type.
		/// </summary>
		SBSystem_Event_Undefined = 0,
		
		SBSystem_Service_Stop_Shutdown = 1,
		
		SBSystem_Service_Stop_User = 2,
		
		SBSystem_Service_Start = 3,
		
		SBSystem_Service_Pause = 4,
		
		SBSystem_Service_Resume = 5,
		
		/// <summary>
		/// Numbers 6 to 8 are the ThreatNet codes; the groups that follow keep to consecutive
		/// ranges up to 56.
		/// </summary>
		SBSystem_ThreatNet_Transfer_Failed = 6,
		
		SBSystem_ThreatNet_Transfer_Occurred = 7,
		
		SBSystem_ThreatNet_Start_Controller_Failed = 8,
		
		SBSystem_AP_Enabled = 9,
		
		SBSystem_AP_Disabled = 10,
		
		SBSystem_AP_Config_Changed = 11,
		
		SBSystem_AP_Enable_Failed = 12,
		
		SBSystem_AP_Disable_Failed = 13,
		
		SBSystem_AP_Reboot_Required = 14,
		
		SBSystem_AP_Enabled_FailedNoDefs = 15,
		
		SBSystem_Software_Downloaded_Manual = 16,
		
		SBSystem_Software_Downloaded_Scheduled = 17,
		
		SBSystem_Software_Download_Failed = 18,
		
		SBSystem_Software_Download_Failed_Before_Request = 19,
		
		SBSystem_Software_Start_Controller_Failed = 20,
		
		SBSystem_Defs_Check_Scheduled = 21,
		
		SBSystem_Defs_Check_Manual = 22,
		
		SBSystem_Defs_Check_Full = 23,
		
		SBSystem_Defs_Downloaded = 24,
		
		SBSystem_Defs_Applied = 25,
		
		SBSystem_Defs_Cancelled = 26,
		
		SBSystem_Defs_Download_Failed = 27,
		
		SBSystem_Defs_Download_Failed_Before_Request = 28,
		
		SBSystem_Defs_Start_Controller_Failed = 29,
		
		SBSystem_Defs_No_Registration = 30,
		
		SBSystem_Defs_Auto_Internet_Off = 31,
		
		SBSystem_Defs_Controller_Disabled = 32,
		
		SBSystem_Scan_Completed_Scheduled_Deep = 33,
		
		SBSystem_Scan_Completed_Manual_Deep = 34,
		
		SBSystem_Scan_Completed_Scheduled_Quick = 35,
		
		SBSystem_Scan_Completed_Manual_Quick = 36,
		
		SBSystem_Scan_Completed_Scheduled_Custom = 37,
		
		SBSystem_Scan_Completed_Manual_Custom = 38,
		
		SBSystem_Scan_Cancelled = 39,
		
		SBSystem_Scan_Reboot_Required = 40,
		
		SBSystem_Scan_FailedNoDefs = 41,
		
		SBSystem_Scan_Start_Controller_Failed = 42,
		
		SBSystem_Quarantined_QRN = 43,
		
		SBSystem_Quarantined_UNQ = 44,
		
		SBSystem_Quarantined_DFQ = 45,
		
		SBSystem_Quarantined_Purge = 46,
		
		SBSystem_Quarantine_Start_Controller_Failed = 47,
		
		SBSystem_Email_AV_Reboot_Required = 48,
		
		SBSystem_Email_AV_Enabled = 49,
		
		SBSystem_Email_AV_Disabled = 50,
		
		SBSystem_Email_AV_EnabledNoDrivers = 51,
		
		SBSystem_Email_AV_ScanFailed = 52,
		
		SBSystem_Email_AV_ScanFailedNoDefs = 53,
		
		SBSystem_Registration_State_Changed = 54,
		
		SBSystem_Registration_Start_Controller_Failed = 55,
		
		SBSystem_Wsc_Start_Controller_Failed = 56,
		
		/// <summary>
		/// From 57 on, codes are appended in no grouping order; for example, this scan failure sits
		/// far from the scan codes 33 to 42. Existing numbers cannot change without breaking the
		/// match with values from the native side.
		/// </summary>
		SBSystem_Scan_Completed_Failed = 57,
		
		SBSystem_Defs_Download_Not_Needed = 58,
		
		SBSystem_Defs_Check_Scan = 59,
		
		SBSystem_Service_Sleep = 60,
		
		SBSystem_Service_Wake = 61,
		
		SBSystem_Scan_Missed_Scan_Sleep = 62,
		
		SBSystem_Scan_Missed_Scan_Powered_Off = 63,
		
		SBSystem_Quarantined_QRN_failed = 64,
		
		SBSystem_Quarantined_UNQ_failed = 65,
		
		SBSystem_Quarantined_DFQ_failed = 66,
		
		SBSystem_Quarantined_Purge_failed = 67,
		
		SBSystem_AP_Incompatibles_Found = 68,
		
		SBSystem_FW_Enabled = 69,
		
		SBSystem_FW_Disabled = 70,
		
		SBSystem_IDS_Enabled = 71,
		
		SBSystem_IDS_Disabled = 72,
		
		SBSystem_WebFilter_Enabled = 73,
		
		SBSystem_WebFilter_Disabled = 74,
		
		SBSystem_BadWebBlock_Enabled = 75,
		
		SBSystem_BadWebBlock_Disabled = 76,
		
		SBSystem_Hips_Enabled = 77,
		
		SBSystem_Hips_Disabled = 78,
		
		SBSystem_FW_ResumeAllTraffic = 79,
		
		SBSystem_FW_StopAllTraffic = 80,
		
		SBSystem_AP_Blocked_File = 81,
		
		SBSystem_PatchManagement_Scan_Completed = 82,
		
		SBSystem_PatchManagement_Remediate_Completed = 83,
		
		SBSystem_PatchManagement_Update_Completed = 84,
		
		/// <summary>
		/// 85 is the highest named value, but a variable of this type can still hold any other int.
		/// </summary>
		SBSystem_Scan_Completed_RightClick_Custom = 85,
	}
}


namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    
    
    /// <summary>
    /// ComVisible(false) keeps the delegate out of COM exports. It receives the new state as an
    /// SBActiveProtection_StateEnum input.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBActiveProtectionEvents_APStateChangeCBEventHandler([System.Runtime.InteropServices.In()] SBActiveProtection_StateEnum APState);
}
