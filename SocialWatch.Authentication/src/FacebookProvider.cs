// The Facebook sign-in. The access token is stored in the application data folder, so every instance
// (the one the plug-in helper loads and the one the scanner holds) and every later run sees one sign-in.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using log4net;

namespace SocialWatch.Authentication
{
    /// <summary>
    /// Exported to MEF as IAuthentication. Instances share a sign-in only through the token file.
    /// </summary>
    [Export(typeof(IAuthentication))]
    public sealed class FacebookProvider : IAuthentication
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const string TokenFileName = "Facebook.token";

        /// <summary>
        /// Guards Authenticate and Logout so that one thread's reading, signing in and writing of
        /// the token and user fields is not interleaved with another thread's. It does not
        /// coordinate other processes.
        /// </summary>
        private readonly object sync = new object();

        private readonly string tokenFile;

        public FacebookProvider()
        {
            // The folder is named by the assembly's GuidAttribute, normalised through Guid to its
            // lowercase dashed form. The constructor throws if the assembly has no such attribute
            // or its value is not a GUID.
            var attributes = typeof(FacebookProvider).Assembly.GetCustomAttributes(typeof(GuidAttribute), true);
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), new Guid(((GuidAttribute)attributes[0]).Value).ToString());
            tokenFile = Path.Combine(folder, TokenFileName);
        }

        public string AccessToken { get; private set; }

        public string ApplicationDisplayName
        {
            get { return "Zenvivio Social Watch"; }
        }

        public bool IsAuthorized { get; private set; }

        public string UserId { get; private set; }

        public string UserName { get; private set; }

        public void Authenticate(bool prompt)
        {
            lock (sync)
            {
                // Always start from the stored sign-in, so a sign-out made through another instance is seen.
                AccessToken = File.Exists(tokenFile) ? File.ReadAllText(tokenFile) : null;
                // An empty or missing token skips the check. A stored token the network rejects
                // falls through to a fresh sign-in, and the file is left in place.
                if (!string.IsNullOrEmpty(AccessToken) && Authorize())
                {
                    return;
                }

                // Clears the user fields even when Authorize never ran, so values from an earlier
                // sign-in do not survive a missing token.
                UserId = null;
                UserName = null;
                IsAuthorized = false;

                // Without a prompt, AccessToken keeps the stored token that failed, or null, while
                // IsAuthorized is false.
                if (!prompt)
                {
                    log.Info("Social Network Authentication: not signed in, and no prompt allowed.");
                    return;
                }

                try
                {
                    // Any failure, such as a network error, a result that is not a dictionary, or
                    // a missing access_token key, is logged and leaves AccessToken null.
                    var result = (IDictionary<string, object>)new Facebook.FacebookClient().Get("oauth/access_token");
                    AccessToken = (string)result["access_token"];
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    AccessToken = null;
                    return;
                }

                // A token is written only after the network names its account, so a token that
                // fails Authorize is never stored. The folder is created first in case this is the
                // first sign-in.
                if (Authorize())
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(tokenFile));
                    File.WriteAllText(tokenFile, AccessToken);
                }
            }
        }

        public void Logout()
        {
            lock (sync)
            {
                // Every instance starts Authenticate from this file, so deleting it signs all of
                // them out at their next call.
                if (File.Exists(tokenFile))
                {
                    File.Delete(tokenFile);
                }

                AccessToken = null;
                UserId = null;
                UserName = null;
                IsAuthorized = false;
            }
        }

        /// <summary>
        /// The token is good when the network names its account.
        /// </summary>
        private bool Authorize()
        {
            try
            {
                // A new client carries the current AccessToken. If the id or name is missing, the
                // lookup throws and the token counts as not authorized.
                var me = (IDictionary<string, object>)new Facebook.FacebookClient { AccessToken = AccessToken }.Get("me");
                UserId = (string)me["id"];
                UserName = (string)me["name"];
                IsAuthorized = true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                UserId = null;
                UserName = null;
                IsAuthorized = false;
            }

            return IsAuthorized;
        }
    }
}
