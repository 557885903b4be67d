// The events a scanner raises to its COM clients.
using System;
using System.Runtime.InteropServices;

namespace SocialWatch.Scanner
{
    [ComVisible(true)]
    [Guid("9A3D5E1F-0C6B-4E27-8B94-2F7E1A6C4D03")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IScannerEvent
    {
        [DispId(1)]
        void OnComplete(Object status);

        [DispId(2)]
        void OnError(string exception);

        [DispId(3)]
        void OnNext(Object status);
    }
}
