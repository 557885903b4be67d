// A social network scanner plug-in: scans the signed-in account for unsafe links and reports its progress
// to observers (IObserver<Object>) and to COM clients (IScannerEvent).
using System;
using System.Runtime.InteropServices;

namespace SocialWatch.Scanner
{
    [ComVisible(true)]
    [Guid("6E0C2A7D-3B91-4F58-A2E4-915C0D7B3F26")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISocialNetworkScanner : IObservable<Object>
    {
        string Name { get; }

        string Description { get; }

        /// <summary>
        /// Starts a scan, asking the user to sign in first when needed.
        /// </summary>
        void Scan();

        /// <summary>
        /// Scans only when already signed in; never asks for credentials.
        /// </summary>
        bool TryScan();

        void StopScan();

        /// <summary>
        /// Posts a message to the signed-in account's feed.
        /// </summary>
        void Post(string message);
    }
}
