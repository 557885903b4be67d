/*
 * Gives each native component one managed type that joins its default interface with, for most
 * components, its event interface, so one reference serves both method calls and event
 * subscription. Client code creates a component by writing new on the interface and keeps working
 * through that interface afterwards. No state is shared; each interface stands alone, and only
 * SBLogger and SBZenvivio lack an event interface.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    /// <summary>
    /// The coclass interfaces: each names a component's default interface and, where the component
    /// raises callbacks, its event interface. The Guid is the default interface's, and CoClass makes
    /// "new SBScanControl()" create an SBScanControlClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("61748832-4585-4D74-A490-F5E6CB61C5B5")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(SBActiveProtectionClass))]
    public interface SBActiveProtection : ISBActiveProtection, _ISBActiveProtectionEvents_Event {
    }
    
    /// <summary>
    /// The _Event base surfaces the component's callbacks as ordinary .NET events, so handlers are
    /// attached with += on the same SBEmailAV reference used for calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C2582700-05E6-4FD2-9EF9-80B13128624C")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(SBEmailAVClass))]
    public interface SBEmailAV : ISBEmailAV, _ISBEmailAVEvents_Event {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F60343A9-2C06-49DB-8853-97234E477918")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(SBFirewallClass))]
    public interface SBFirewall : ISBFirewall, _ISBFirewallEvents_Event {
    }
    
    /// <summary>
    /// A component gets events here only when its interface lists an _Event base; dropping that
    /// base hides all of that component's events from managed callers.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8C01622E-EBAD-409A-A748-A68F3CB9C538")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(SBHIPSClass))]
    public interface SBHIPS : ISBHIPS, _ISBHIPSEvents_Event {
    }
    
    /// <summary>
    /// SBLogger extends only its default interface, so nothing can subscribe to logger events
    /// through this type.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E0E5ADF1-2D68-4A49-A67E-02D1156A1A42")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(SBLoggerClass))]
    public interface SBLogger : ISBLogger {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BF68F090-4866-4B78-A67E-41FA18C93090")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(SBPatchManagementClass))]
    public interface SBPatchManagement : ISBPatchManagement, _ISBPatchManagementEvents_Event {
    }
    
    /// <summary>
    /// Both ComImport and CoClass are needed for new on an interface to compile; a new component
    /// entry needs all three attributes plus a matching Class type.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("25953187-53EB-4FF8-A7B3-6EA878D91E92")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(SBQuarantineClass))]
    public interface SBQuarantine : ISBQuarantine, _ISBQuarantineEvents_Event {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A9CA66D5-6D45-469F-83DB-B713E4BF3B95")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(SBRegistrationClass))]
    public interface SBRegistration : ISBRegistration, _ISBRegistrationEvents_Event {
    }
    
    /// <summary>
    /// The Guid has to equal the default interface's IID; a mismatched value makes casting the
    /// created object to this interface fail at run time.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BBED8229-EB89-4853-B66A-391DA146CECE")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(SBScanControlClass))]
    public interface SBScanControl : ISBScanControl, _ISBScanControlEvents_Event {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B322F428-C4DA-45A8-95AE-AA9A3C785067")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(SBServiceClass))]
    public interface SBService : ISBService, _ISBServiceEvents_Event {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("91C0198E-F2FD-4CC7-8858-C2272DC99C75")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(SBSoftwareUpdatesClass))]
    public interface SBSoftwareUpdates : ISBSoftwareUpdates, _ISBSoftwareUpdatesEvents_Event {
    }
    
    /// <summary>
    /// Each Guid belongs to exactly one interface here; copying an entry without changing its Guid
    /// makes two managed types claim the same native interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E426C725-B8CE-406A-9171-F59471F9600B")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(SBThreatDefinitionsClass))]
    public interface SBThreatDefinitions : ISBThreatDefinitions, _ISBThreatDefinitionsEvents_Event {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("46E40214-7877-40F1-8F13-6E57FD213D13")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(SBWSCClass))]
    public interface SBWSC : ISBWSC, _ISBWSCEvents_Event {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("141E16A7-2474-4DF3-9BE1-3D3D489DC327")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(SBWebFilterClass))]
    public interface SBWebFilter : ISBWebFilter, _ISBWebFilterEvents_Event {
    }
    
    /// <summary>
    /// Like SBLogger, SBZenvivio has no event base, so it offers calls only and no callbacks.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B3566D12-5895-4511-ADB2-125BFF23891E")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(SBZenvivioClass))]
    public interface SBZenvivio : ISBZenvivio {
    }
}
