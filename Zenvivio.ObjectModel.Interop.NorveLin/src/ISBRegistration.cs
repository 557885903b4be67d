/*
 * Declares a COM interface to a native object. It reads and writes a configuration as one BSTR,
 * reports a status enum, accepts or drops a code string, takes an action enum and returns a day
 * count as an int. The eight plain methods take slots 3 to 10, and their _WithResult twins, each
 * adding a trailing out sbyte, take slots 11 to 18. Strings cross as BSTRs, and a failing HRESULT
 * becomes an exception.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// A cast to this interface asks QueryInterface for this IID. Each method is mapped to its
    /// native function purely by declaration order.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A9CA66D5-6D45-469F-83DB-B713E4BF3B95")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISBRegistration
    {
        
        /// <summary>
        /// GetConfig and SetConfig, at slots 3 and 4, pass the whole configuration as a single
        /// BSTR. A null BSTR read back becomes a null string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetConfig(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetConfig(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        /// <summary>
        /// Slot 5 reads the status enum, while CheckRegistrationCodeStatus at slot 6 takes and
        /// returns nothing. The declarations do not tie the two together.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRegistrationCodeStatus(out SBRegistration_StatusEnum Code);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CheckRegistrationCodeStatus();
        
        /// <summary>
        /// Slot 7 passes the code as an in BSTR that is released after the call, and a null string
        /// goes across as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterProduct([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RegistrationCode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnregisterProduct();
        
        /// <summary>
        /// Slot 9 takes the action enum and returns only its HRESULT. The caller therefore gets
        /// success or an exception, and a value only through the twin at slot 17.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsActionAllowed([System.Runtime.InteropServices.InAttribute()] SBRegistration_ActionEnum Action);
        
        /// <summary>
        /// Slot 10 writes a signed 32-bit count, so a negative value can arrive and is passed
        /// through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNagFrequency(out int Days);
        
        /// <summary>
        /// Slot 11 starts the twins, and each one sits eight slots after its plain form:
        /// GetNagFrequency is 10 and GetNagFrequency_WithResult is 18.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetConfig_WithResult(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, 
                    out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetConfig_WithResult(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, 
                    out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRegistrationCodeStatus_WithResult(
                    out SBRegistration_StatusEnum Code, 
                    out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CheckRegistrationCodeStatus_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterProduct_WithResult(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RegistrationCode, 
                    out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnregisterProduct_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsActionAllowed_WithResult(
                    [System.Runtime.InteropServices.InAttribute()] SBRegistration_ActionEnum Action, 
                    out sbyte Result);
        
        /// <summary>
        /// Slot 18 is the last entry. Days and Result are written by the native side in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNagFrequency_WithResult(
                    out int Days, 
                    out sbyte Result);
    }
}
