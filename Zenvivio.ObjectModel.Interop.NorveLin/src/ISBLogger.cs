/*
 * Declares a COM interface through which managed code calls a native object. The calls write
 * messages tagged with a level enum and two context strings, read and set that level, read and set
 * two unsigned settings, delete files, and return a path string. A caller casts a COM object to
 * the interface, and from then on every call goes straight through the native vtable. Strings
 * cross as BSTRs, and a failing HRESULT is raised as an exception. Each of the ten plain methods
 * has a _WithResult twin that takes the same arguments plus a trailing out sbyte.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the IID that QueryInterface is asked for when an object is cast to this
    /// interface, and the cast throws InvalidCastException if the object does not answer it. With
    /// an IUnknown-only base, slots 0 to 2 are QueryInterface, AddRef and Release, and the declared
    /// methods fill slots 3 onward in source order. Inserting, removing or reordering a method
    /// therefore shifts every later slot and silently calls the wrong native function.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E0E5ADF1-2D68-4A49-A67E-02D1156A1A42")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISBLogger
    {
        
        /// <summary>
        /// Log is slot 3, and InternalCall marks it as having no managed body, so the runtime
        /// dispatches it to the COM object. Each string is copied into a new BSTR that is freed
        /// after the call, and a null string goes across as a null BSTR. logMessage has no
        /// InAttribute, but a string passed by value is still marshaled in only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Log(
                    [System.Runtime.InteropServices.InAttribute()] SBLogger_LogLevelEnum logLevel, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string systemContext, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logContext, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logMessage);
        
        /// <summary>
        /// Slot 4, with errorCode as an unsigned 32-bit value. A negative int such as -2147467259
        /// must be cast unchecked first, which gives 2147500037. The remaining arguments follow the
        /// same order as Log.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LogWithError(
                    [System.Runtime.InteropServices.InAttribute()] uint errorCode, 
                    [System.Runtime.InteropServices.InAttribute()] SBLogger_LogLevelEnum logLevel, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string systemContext, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logContext, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logMessage);
        
        /// <summary>
        /// Slots 5 and 6 are a set and get pair over the same level enum, which crosses as its
        /// underlying integer. An enum cast does no range check, so a value outside the named
        /// members is passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLoggerLevel([System.Runtime.InteropServices.InAttribute()] SBLogger_LogLevelEnum logLevel);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLoggerLevel(out SBLogger_LogLevelEnum logLevel);
        
        /// <summary>
        /// Slot 7 takes no arguments and returns nothing but its HRESULT, so a failure reaches the
        /// caller only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteAllLogFiles();
        
        /// <summary>
        /// Slots 8 to 11 set and get two unsigned 32-bit values, so a negative number cannot be
        /// passed. Both 0 and 4294967295 get through, because this declaration does no range check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLogRolloverSizeMB([System.Runtime.InteropServices.InAttribute()] uint logSize);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLogRolloverFileCount([System.Runtime.InteropServices.InAttribute()] uint fileCount);
        
        /// <summary>
        /// The getters write through out uint. Converting a result above 2147483647 to int
        /// overflows in a checked context, so keep it as uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLogRolloverSizeMB(out uint logSize);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLogRolloverFileCount(out uint fileCount);
        
        /// <summary>
        /// Slot 12, the last plain method. The returned BSTR is converted to a string and freed by
        /// the marshaler, and a null BSTR arrives as null, so the path may be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLogFilePath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string logFilePath);
        
        /// <summary>
        /// Slot 13 starts the twins, which keep the plain order, so each twin sits ten slots after
        /// its plain form: GetLogFilePath is 12 and GetLogFilePath_WithResult is 22. Result is a
        /// one-byte signed value that the native side writes alongside the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Log_WithResult(
                    [System.Runtime.InteropServices.InAttribute()] SBLogger_LogLevelEnum logLevel, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string systemContext, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logContext, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logMessage, 
                    out sbyte Result);
        
        /// <summary>
        /// Slot 14. Here every input, logMessage included, carries InAttribute, which changes
        /// nothing for a by-value string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LogWithError_WithResult(
                    [System.Runtime.InteropServices.InAttribute()] uint errorCode, 
                    [System.Runtime.InteropServices.InAttribute()] SBLogger_LogLevelEnum logLevel, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string systemContext, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logContext, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logMessage, 
                    out sbyte Result);
        
        /// <summary>
        /// Slot 15. In a setter twin, the sbyte is the only data returned beyond the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLoggerLevel_WithResult(
                    [System.Runtime.InteropServices.InAttribute()] SBLogger_LogLevelEnum logLevel, 
                    out sbyte Result);
        
        /// <summary>
        /// Slot 16. logLevel and Result are written positionally, so their order must match the
        /// native signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLoggerLevel_WithResult(
                    out SBLogger_LogLevelEnum logLevel, 
                    out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteAllLogFiles_WithResult(out sbyte Result);
        
        /// <summary>
        /// Slots 18 and 19. Result follows the uint in the native argument list, so the two must
        /// stay in this order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLogRolloverSizeMB_WithResult(
                    [System.Runtime.InteropServices.InAttribute()] uint logSize, 
                    out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLogRolloverFileCount_WithResult(
                    [System.Runtime.InteropServices.InAttribute()] uint fileCount, 
                    out sbyte Result);
        
        /// <summary>
        /// Slots 20 and 21 take two outs each, first the uint and then the sbyte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLogRolloverSizeMB_WithResult(
                    out uint logSize, 
                    out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLogRolloverFileCount_WithResult(
                    out uint fileCount, 
                    out sbyte Result);
        
        /// <summary>
        /// Slot 22, the final entry, so any method declared after it takes slot 23.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLogFilePath_WithResult(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string logFilePath, 
                    out sbyte Result);
    }
}
