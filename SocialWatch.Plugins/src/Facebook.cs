/*
 * Plugs a Facebook scanner into the host, exposing it both through COM and as an exported
 * ISocialNetworkScanner. The constructor fills the inherited provider's Authentication,
 * Configuration and Engine members and hooks SaveReport as the results callback, so the base
 * scanner can hand finished scans back here. SaveReport turns one scan result into a serialized
 * History record for the history service. The explicit IEngine member sends URL checks to the
 * email antivirus controller.
 */
using System;
using System.Runtime.InteropServices;
using SocialWatch.Scanner;
using SocialWatch.Scanner.Providers.Facebook;
using Infrastructure;
using SocialWatch.Engine.Interfaces;
using System.ComponentModel.Composition;
using SocialWatch.Scanner.Serialization;

namespace SocialWatch.Plugins
{
    /// <summary>
    /// ClassInterfaceType.None exposes no generated class interface, so COM clients use the
    /// implemented interfaces and receive events through IScannerEvent; the fixed Guid and ProgId
    /// identify the class for COM registration and creation.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(IScannerEvent))]
    [Guid("B5B39C21-B8CA-485B-85EA-CFB5A67E0F68")]
    [ProgId("SocialWatch.Plugins.Facebook")]
    [Export(typeof(ISocialNetworkScanner))]
    [ComVisible(true)]
    public sealed class Facebook : FacebookProvider, IEngine
    {
        public Facebook()
        {
            Authentication = Singleton<SocialWatch.Authentication.FacebookProvider>.Instance;
            Configuration = Singleton<SocialWatch.Configuration.FacebookProvider>.Instance;
            // The plugin acts as its own engine, so inherited code that calls Engine reaches the
            // explicit IEngine implementation below.
            Engine = this;
            OnSaveResults = SaveReport;

        }

        private void SaveReport(object results )
        {
            // When the session is not authorized, the report is dropped, not kept for later.
            if (Authentication.IsAuthorized)
            {
                var result = results as Result;

                // Each History wraps exactly one Result, so its times and totals are copied
                // straight from that result. UserName is read from the current authentication when
                // the report is saved, not from the scan.
                Singleton<Services.Controllers.Service.Service>.Instance.SaveSocialWatchHistory(XmlUtils.Serialize(new History
                                                                                                    {
                                                                                                        EndTime =
                                                                                                            result.
                                                                                                            EndTime,
                                                                                                        Results = new[] {result},
                                                                                                        StartTime =
                                                                                                            result.
                                                                                                            StartTime,
                                                                                                        TotalItemsFound
                                                                                                            =
                                                                                                            result.
                                                                                                            ItemsFound,
                                                                                                        TotalItemsScanned
                                                                                                            =
                                                                                                            result.
                                                                                                            ItemsScanned,
                                                                                                        UserName =
                                                                                                            Authentication
                                                                                                            .UserName.ToString()
                                                                                                    }, true, false));
            }
        }

        string IEngine.ScanForBadUrls(string content)
        {
            // The content is scanned as HTML whatever its real format, and the controller's
            // returned string is passed back unchanged.
            return Singleton<Services.Controllers.EmailAV.EmailAV>.Instance.ScanForBadUrls(DataModel.Controllers.EmailAV.TextType.Html, content);
        }
    }
}
