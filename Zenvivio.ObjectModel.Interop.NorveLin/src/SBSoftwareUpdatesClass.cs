/*
 * Binds a second COM class in the same way as SBServiceClass. Its extern methods and event
 * accessors are forwarded by the runtime to a COM object created by new, and no managed state is
 * kept. Each of its seven methods has a _WithResult twin that adds a trailing out sbyte Result.
 * Strings cross as BSTRs, and failing HRESULTs become exceptions. Three events connect to the
 * _ISBSoftwareUpdatesEvents outgoing interface.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    using System;
    
    /// <summary>
    /// Activation uses this class's own GUID, so the object created here is separate from any
    /// SBServiceClass instance. A missing registration makes new throw an exception.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Zenvivio.ObjectModel.Interop.NorveLin._ISBSoftwareUpdatesEvents")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("2017CFB9-B2A2-4A98-BD9B-0D9D980B2193")]
    public class SBSoftwareUpdatesClass : ISBSoftwareUpdates, SBSoftwareUpdates, _ISBSoftwareUpdatesEvents_Event {

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLocalVersionNumber([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version);

        /// <summary>
        /// The out sbyte named IsUpdateDownloaded shares the method's name, which C# allows. It
        /// comes first and version second, and like every sbyte flag here it needs a comparison,
        /// not a cast, to become a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsUpdateDownloaded(out sbyte IsUpdateDownloaded, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSoftwareUpdatePath([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string softwareUpdatePath);

        /// <summary>
        /// Takes no input and returns nothing; SPURSDownloadNow_WithResult is the form that adds an
        /// out Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SPURSDownloadNow();

        /// <summary>
        /// Same name and signature as GetConfig on SBServiceClass, but the call goes to this
        /// object, so the two configurations are read separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);

        /// <summary>
        /// The XML passes through unchanged, and since the method is void, a rejection can reach
        /// the caller only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);

        /// <summary>
        /// Takes no input and returns nothing; CancelDownload_WithResult is the form with an out
        /// Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CancelDownload();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLocalVersionNumber_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, out sbyte Result);

        /// <summary>
        /// The three outputs come in the order IsUpdateDownloaded, version, Result. The first and
        /// last are both sbyte, so swapping them at the call site compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsUpdateDownloaded_WithResult(out sbyte IsUpdateDownloaded, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSoftwareUpdatePath_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string softwareUpdatePath, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SPURSDownloadNow_WithResult(out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig_WithResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CancelDownload_WithResult(out sbyte Result);

        /// <summary>
        /// As on SBServiceClass, += connects a sink for this callback to the object's connection
        /// point and -= disconnects it. The server holds the sink, and with it the delegate, until
        /// the handler is removed or the object is released.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBSoftwareUpdatesEvents_SoftwareUpdateCBEventHandler SoftwareUpdateCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBSoftwareUpdatesEvents_SoftwareConfigChangeCBEventHandler SoftwareConfigChangeCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBSoftwareUpdatesEvents_SoftwarePreUpdateCBEventHandler SoftwarePreUpdateCB;
    }
}
