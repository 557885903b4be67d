namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    /// <summary>
    /// One action of a process seen by behaviour control (AVC): what it did and the file, registry
    /// path or URL it did it to. ReportProcessInfectedEvent takes an array of these by its first
    /// element.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct AVCAction {
        
        public SBActiveProtection_AVCActionTypeEnum ActionType;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Target;
    }
}
