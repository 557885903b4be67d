// Social watch: the Facebook scanner as the program loads it (Plugins.PluginHelper over the program's
// folder), signed in through the sign-in plug-in, reading the account from the Facebook stand-in, checking links
// with the e-mail controller and saving its history through the service controller on the service stand-in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Web.Script.Serialization;
using System.Xml.Linq;
using Infrastructure;
using Plugins;
using SocialWatch.Authentication;
using SocialWatch.Scanner;
using Xunit;
using ZENVIVIO.Consumer.Schemas.SocialWatchHistory;

namespace Security.Tests
{
    /// <summary>
    /// Shares the "Service" xUnit collection, so these tests never run in parallel with the
    /// collection's other tests; that matters because they change process-wide environment
    /// variables.
    /// </summary>
    [Collection("Service")]
    public sealed class SocialWatchTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own temporary folder, unique by a new Guid; it holds the
        /// Facebook data files, the bad-URL list and the service's data, and its name also goes
        /// into the access token.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "SocialWatchTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Original values of the variables changed through Set, keyed by name, so Dispose can put
        /// them back; a null original means the variable was unset, and setting null removes it
        /// again.
        /// </summary>
        private readonly Dictionary<string, string> variables = new Dictionary<string, string>();
        /// <summary>
        /// Ids of the accounts Account created, in order; Dispose deletes each one's file from
        /// application data.
        /// </summary>
        private readonly List<string> userIds = new List<string>();
        /// <summary>
        /// The second application domain the program side runs in; Dispose unloads it.
        /// </summary>
        private readonly AppDomain domain;
        /// <summary>
        /// A proxy to the Program object inside domain; each call on it crosses into that domain,
        /// where the plug-ins are loaded.
        /// </summary>
        internal readonly Program program;

        /// <summary>
        /// Folders, the bad-URL list and the variables are set up before the domain and Program
        /// exist, because Program loads its plug-ins while it is constructed; environment variables
        /// are process-wide, so the new domain sees them too.
        /// </summary>
        public SocialWatchTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "Facebook"));
            // A list with a single host; the first test expects a link on that host to be flagged.
            File.WriteAllText(Path.Combine(folder, "BadUrls.xml"), "<BadUrls><BadUrl>malware.example.com</BadUrl></BadUrls>");
            Set("FACEBOOK_DATA_FOLDER", Path.Combine(folder, "Facebook"));
            Set("NORVELIN_DATA", Path.Combine(folder, "Service"));
            Set("NORVELIN_BADURLS", Path.Combine(folder, "BadUrls.xml"));

            // The program's folder is its application base, which ends with a separator; PluginHelper searches there.
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar };
            domain = AppDomain.CreateDomain("Zenvivio", null, setup);
            // Program derives from MarshalByRefObject, so CreateInstanceAndUnwrap constructs it
            // inside domain, running its plug-in field initializers there, and returns a proxy.
            program = (Program)domain.CreateInstanceAndUnwrap(typeof(Program).Assembly.FullName, typeof(Program).FullName);
        }

        [Fact]
        public void AScanFindsTheBadPostAndSavesItsHistory()
        {
            // Two posts by the signed-in account, both inside the scan window: one links to the
            // host in BadUrls.xml, the other to a host that is not listed.
            var user = Account("Jane Doe");
            Feed(Post(user, 1, DateTime.UtcNow.AddDays(-1), "Look at this http://malware.example.com/win"),
                 Post(user, 2, DateTime.UtcNow.AddDays(-2), "Nice day at http://www.example.org"));

            // Signing in comes first; TryScan returns success as a bool, and failures also reach
            // the observer's OnError.
            program.SignIn();
            Assert.True(program.TryScan());

            // Single also asserts that the scan saved exactly one history file.
            var history = Histories().Single();
            Assert.Equal("Jane Doe", history.UserName);
            // Both posts count as scanned, but only the one with the listed host counts as found.
            Assert.Equal(2u, history.TotalItemsScanned);
            Assert.Equal(1u, history.TotalItemsFound);
            var item = ((History)history).Result.Single().Item.Single();
            // The flagged item keeps the id Post built (user id, underscore, number), and its URL
            // is formed from the user id and that number.
            Assert.Equal(user + "_1", item.ID);
            Assert.Equal("http://facebook.com/" + user + "/posts/1", item.Url);
            // Across all history files, the only BadUrl element is the post's full link, not just
            // the host that BadUrls.xml lists.
            Assert.Equal(new[] { "http://malware.example.com/win" }, HistoryFiles().SelectMany(f => XDocument.Load(f).Descendants("BadUrl")).Select(u => u.Value));
        }

        [Fact]
        public void AScanWhileSignedOutReportsUnauthorizedAndSavesNothing()
        {
            var user = Account("Jane Doe");
            Feed(Post(user, 1, DateTime.UtcNow.AddDays(-1), "http://malware.example.com/win"));

            // Signing in and then out leaves the scanner without a valid session.
            program.SignIn();
            program.SignOut();

            Assert.False(program.TryScan());
            // The failure arrives through OnError as an UnauthorizedAccessException, recorded by
            // type name, and no history file is written.
            Assert.Contains(typeof(UnauthorizedAccessException).FullName, program.Errors);
            Assert.Empty(HistoryFiles());
        }

        [Fact]
        public void TheScanReachesBackMaxDaysOrToTheLastScanOfTheSameUser()
        {
            // One post is three days old and one is three days beyond MaxDaysToScan; with
            // MaxDaysToScan 30, the second is 33 days old and falls outside every window.
            var first = Account("Jane Doe");
            Feed(Post(first, 1, DateTime.UtcNow.AddDays(-3), "three days old"),
                 Post(first, 2, DateTime.UtcNow.AddDays(-program.MaxDaysToScan - 3), "older than the window"));
            program.SignIn();

            // First scan: back MaxDaysToScan days. Second: only what came after the first.
            Assert.True(program.TryScan(), string.Join(",", program.Errors));
            // Both posts predate the first scan, so the second scan counts 0; joining the errors
            // into the message shows what OnError received if it fails.
            Assert.True(program.TryScan(), string.Join(",", program.Errors));
            // Another account on the same scanner: its own full window, not the last user's.
            Account("John Roe");
            // Account rewrote account.json with a new id but the same token, so without signing in
            // again the scanner reads the new account while feed.json keeps the same posts; the
            // three-day-old post is scanned again.
            Assert.True(program.TryScan(), string.Join(",", program.Errors));

            // The counts run 1, 0, 1 in scan order; that order comes from HistoryFiles sorting by
            // path, so the saved file names must sort in the order they were saved.
            Assert.Equal(new uint[] { 1, 0, 1 }, Histories().Select(h => h.TotalItemsScanned));
            Assert.Equal(new[] { "Jane Doe", "Jane Doe", "John Roe" }, Histories().Select(h => h.UserName));
        }

        /// <summary>
        /// Signs out and unloads the domain first, while the proxy still works; then it removes the
        /// per-account files, restores the variables and deletes the folder.
        /// </summary>
        public void Dispose()
        {
            program.SignOut();
            AppDomain.Unload(domain);

            // The per-account files sit in application data under a folder named after the
            // Facebook plug-in assembly's Guid attribute, outside the temporary folder that the
            // last step removes.
            var guid = (GuidAttribute)typeof(SocialWatch.Plugins.Facebook).Assembly.GetCustomAttributes(typeof(GuidAttribute), false).Single();
            foreach (var userId in userIds)
            {
                File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), new Guid(guid.Value).ToString(), userId + ".xml"));
            }

            foreach (var variable in variables)
            {
                Environment.SetEnvironmentVariable(variable.Key, variable.Value);
            }

            // The delete is recursive, so the Facebook, service and bad-URL files go with the
            // folder.
            Directory.Delete(folder, true);
        }

        private void Set(string variable, string value)
        {
            // Saves the value from before the change; Dispose writes it back.
            variables[variable] = Environment.GetEnvironmentVariable(variable);
            Environment.SetEnvironmentVariable(variable, value);
        }

        /// <summary>
        /// The account signed in at the Facebook stand-in; every account of a test shares one access token.
        /// </summary>
        internal string Account(string name)
        {
            // Adds the number of ids made so far to the tick count, so two calls that read the
            // same tick still differ: at tick T, the first id is T and the second T+1.
            var id = (DateTime.UtcNow.Ticks + userIds.Count).ToString();
            userIds.Add(id);
            // Overwrites account.json, so the newest account is the signed-in one; the token is
            // built from the folder's name and stays the same for all accounts of one instance.
            Write("account.json", new Dictionary<string, object> { { "id", id }, { "name", name }, { "access_token", "token-" + Path.GetFileName(folder) } });
            return id;
        }

        /// <summary>
        /// The id is user_number and the author name is fixed whatever the user; created_time
        /// writes the value as given with a +0000 offset, so callers pass UTC times.
        /// </summary>
        internal static Dictionary<string, object> Post(string user, int number, DateTime created, string message)
        {
            return new Dictionary<string, object>
            {
                { "id", user + "_" + number },
                { "from", new Dictionary<string, object> { { "id", user }, { "name", "Jane Doe" } } },
                { "created_time", created.ToString("yyyy-MM-dd'T'HH:mm:ss'+0000'") },
                { "type", "status" },
                { "message", message },
            };
        }

        internal void Feed(params Dictionary<string, object>[] posts)
        {
            // Replaces feed.json with exactly these posts, under a data array.
            Write("feed.json", new Dictionary<string, object> { { "data", posts } });
        }

        private void Write(string name, object value)
        {
            // JavaScriptSerializer writes the dictionaries as JSON objects and the post array as a
            // JSON array.
            File.WriteAllText(Path.Combine(folder, "Facebook", name), new JavaScriptSerializer().Serialize(value));
        }

        private IEnumerable<string> HistoryFiles()
        {
            var service = Path.Combine(folder, "Service");
            // The service folder may not exist before anything is saved, and Directory.GetFiles
            // would throw then; the root-name check skips other XML files, and the results are
            // sorted by path.
            return Directory.Exists(service)
                ? Directory.GetFiles(service, "*.xml", SearchOption.AllDirectories).Where(f => XDocument.Load(f).Root.Name == "SocialWatchHistory").OrderBy(f => f)
                : Enumerable.Empty<string>();
        }

        /// <summary>
        /// The history entries the service saved, read as the history page reads them.
        /// </summary>
        internal IEnumerable<SocialWatchHistory> Histories()
        {
            // ToList reads the files at the time of the call, so the result is a snapshot.
            return HistoryFiles().Select(f => XmlUtils.DeserializeFromFile<SocialWatchHistory>(f)).ToList();
        }

        /// <summary>
        /// The program's side, in a domain whose base is the program's folder: the plug-ins as
        /// SocialWatchViewModel loads them.
        /// </summary>
        public sealed class Program : MarshalByRefObject, IObserver<object>
        {
            /// <summary>
            /// Single throws unless exactly one loaded plug-in implements the interface; the
            /// scanner's broad pattern also matches the sign-in and configuration DLLs, so only one
            /// assembly among them may implement ISocialNetworkScanner.
            /// </summary>
            private readonly IAuthentication authentication = new PluginHelper<IAuthentication>("*Social*Auth*.dll").Plugins.Single();
            private readonly SocialWatch.Configuration.IConfiguration configuration = new PluginHelper<SocialWatch.Configuration.IConfiguration>("*Social*Conf*.dll").Plugins.Single();
            private readonly ISocialNetworkScanner scanner = new PluginHelper<ISocialNetworkScanner>("*Social*.dll").Plugins.Single();
            /// <summary>
            /// Full type names of the exceptions the scanner reported, filled by OnError.
            /// </summary>
            private readonly List<string> errors = new List<string>();

            public Program()
            {
                // Registers this object as the scanner's observer, so scan errors reach OnError.
                scanner.Subscribe(this);
            }

            public string[] Errors
            {
                // Returns a copy, so the caller in the test domain gets the errors as they stood
                // at the call.
                get { return errors.ToArray(); }
            }

            public int MaxDaysToScan
            {
                // The configuration's value, cast to int for the date arithmetic in the tests.
                get { return (int)configuration.MaxDaysToScan; }
            }

            public void SignIn()
            {
                authentication.Authenticate(true);
            }

            public void SignOut()
            {
                authentication.Logout();
            }

            public bool TryScan()
            {
                return scanner.TryScan();
            }

            /// <summary>
            /// Scan notifications other than errors are ignored.
            /// </summary>
            public void OnNext(object value)
            {
            }

            public void OnError(Exception error)
            {
                // Keeps only the exception type's full name, which is what the signed-out test
                // looks for.
                errors.Add(error.GetType().FullName);
            }

            public void OnCompleted()
            {
            }
        }
    }
}
