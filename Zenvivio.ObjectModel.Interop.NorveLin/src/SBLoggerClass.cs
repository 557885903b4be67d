/*
 * Wraps a COM-created logging object. Every member is an extern InternalCall method, so each call
 * passes straight to the COM object and the class keeps no managed state of its own. Messages go
 * in through Log or LogWithError, each with a level and two context strings. The level, rollover
 * size, rollover file count and log file path are read or written through matching Get and Set
 * methods, and every operation has a _WithResult twin with a trailing out sbyte Result. Unlike the
 * other two classes here, no event source is declared, so the logger offers no callbacks.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    /// <summary>
    ///   <para>Logger component of the service.</para>
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("24CEBDF0-E1CC-4933-893E-F1D1A4078D97")]
    public class SBLoggerClass : ISBLogger, SBLogger {
        
        /// <summary>
        /// The level and the three strings are each passed by value, with the strings as BSTRs.
        /// logMessage has no [In] attribute, but a by-value string is marshalled from caller to COM
        /// anyway, so it behaves like the other arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Log([System.Runtime.InteropServices.In] SBLogger_LogLevelEnum logLevel, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string systemContext, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logContext, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logMessage);
        
        /// <summary>
        /// This is the same as Log with a uint error code placed first. A negative int needs an
        /// unchecked cast to fit; for example, unchecked((uint)-1) gives 4294967295.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LogWithError([System.Runtime.InteropServices.In] uint errorCode, [System.Runtime.InteropServices.In] SBLogger_LogLevelEnum logLevel, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string systemContext, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logContext, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logMessage);
        
        /// <summary>
        /// The level is passed by value as the enum. GetLoggerLevel is the matching read call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLoggerLevel([System.Runtime.InteropServices.In] SBLogger_LogLevelEnum logLevel);
        
        /// <summary>
        /// The level comes back through an out parameter, so no initial value is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLoggerLevel(out SBLogger_LogLevelEnum logLevel);
        
        /// <summary>
        /// There are no arguments, so the call itself gives no way to limit which files are
        /// removed. In this plain form, a failure can only surface as an error raised by the
        /// interop layer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllLogFiles();
        
        /// <summary>
        /// The size is a uint, so an int above zero passes with a plain cast, while a negative one
        /// needs an unchecked cast. Zero is passed through unchanged, and its handling is left to
        /// the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLogRolloverSizeMB([System.Runtime.InteropServices.In] uint logSize);
        
        /// <summary>
        /// The count is a uint, passed by value like the size in SetLogRolloverSizeMB, and zero
        /// goes through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLogRolloverFileCount([System.Runtime.InteropServices.In] uint fileCount);
        
        /// <summary>
        /// This reads back the size setting through an out uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLogRolloverSizeMB(out uint logSize);
        
        /// <summary>
        /// This reads back the file count through an out uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLogRolloverFileCount(out uint fileCount);
        
        /// <summary>
        /// The path arrives as an out BSTR and is converted to a managed string. A null BSTR
        /// becomes a null string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLogFilePath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string logFilePath);
        
        /// <summary>
        /// This is the first of the _WithResult twins. It takes the same arguments as Log, followed
        /// by out sbyte Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Log_WithResult([System.Runtime.InteropServices.In] SBLogger_LogLevelEnum logLevel, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string systemContext, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logContext, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logMessage, out sbyte Result);
        
        /// <summary>
        /// The error code stays first and Result is last, so the middle parameters line up with
        /// LogWithError.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LogWithError_WithResult([System.Runtime.InteropServices.In] uint errorCode, [System.Runtime.InteropServices.In] SBLogger_LogLevelEnum logLevel, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string systemContext, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logContext, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logMessage, out sbyte Result);
        
        /// <summary>
        /// The level goes in, and only the Result byte comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLoggerLevel_WithResult([System.Runtime.InteropServices.In] SBLogger_LogLevelEnum logLevel, out sbyte Result);
        
        /// <summary>
        /// Two out values come back: the level first, then Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLoggerLevel_WithResult(out SBLogger_LogLevelEnum logLevel, out sbyte Result);
        
        /// <summary>
        /// This is the twin of DeleteAllLogFiles, and Result is its only parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllLogFiles_WithResult(out sbyte Result);
        
        /// <summary>
        /// The size goes in as a uint, with Result after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLogRolloverSizeMB_WithResult([System.Runtime.InteropServices.In] uint logSize, out sbyte Result);
        
        /// <summary>
        /// The count goes in as a uint, with Result after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLogRolloverFileCount_WithResult([System.Runtime.InteropServices.In] uint fileCount, out sbyte Result);
        
        /// <summary>
        /// The size and Result both come back as out parameters, in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLogRolloverSizeMB_WithResult(out uint logSize, out sbyte Result);
        
        /// <summary>
        /// The count and Result both come back as out parameters, in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLogRolloverFileCount_WithResult(out uint fileCount, out sbyte Result);
        
        /// <summary>
        /// The path comes back as a BSTR converted to a managed string, followed by the Result
        /// byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLogFilePath_WithResult([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string logFilePath, out sbyte Result);
    }
}
