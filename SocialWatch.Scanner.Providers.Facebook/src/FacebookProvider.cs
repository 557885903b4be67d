/*
 * Scans the signed-in user's Facebook feed for posts whose text contains URLs the injected engine
 * flags as bad, optionally comments on each flagged post, and reports progress and results. A scan
 * starts from Scan or TryScan: stored settings are checked, the user is authenticated, the access
 * token is copied to the Facebook client, and DoScan pages through the feed in PerformScan.
 * Per-user settings such as the last scan date are kept in an XML file under an application-data
 * folder named after the assembly GUID. They decide how far back the next scan reaches. Every
 * report goes to IObserver subscribers synchronously and to the COM-style events on thread-pool
 * tasks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Unity;
using DependencyAttribute = Unity.DependencyAttribute;
using SocialWatch.Scanner.Providers.Properties;
using log4net;

namespace SocialWatch.Scanner.Providers.Facebook
{
	/// <summary>
	/// Scanner provider for Facebook. 
	/// The Facebook provider reads messages from a user's Facebook account and 
	/// reports potential threats found in it.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(IScannerEvent))]
	[Guid("CE728295-02B3-4D04-9760-20F136D8F10E")]
	[ProgId("SocialWatch.Scanner.Providers.Facebook.FacebookProvider")]
	[PartNotDiscoverable]
	[ComVisible(true)]
	public class FacebookProvider : ISocialNetworkScanner, IObservable<Object>
	{
		#region Provider Description

		/// <summary>
		/// The description of the provider.
		/// </summary>
		public string Description
		{
			get
			{
				// The text comes from the resource file, so it follows the resource culture rather
				// than anything set on this instance.
				return Resources.ProviderDescription;
			}
		}

		/// <summary>
		/// The name of the provider.
		/// </summary>
		public string Name
		{
			get
			{
				return Resources.ProviderName;
			}
		}

		/// <summary>
		/// Initializes an instance of the Facebook provider.
		/// </summary>
		public FacebookProvider()
		{
			// Configure logging first!!!!
			ConfigureLogging();
			// Logging is configured before this call so the pid and system properties are already
			// present on this first message.
			log.Info("Social Network Scanner: Initializing Facebook Provider.");

			// Set folders...
			SetFolders();

			// Load settings...
			ReadSettings();
		}

		#endregion

		#region Event raising

		/// <summary>
		/// The delegate types are hidden from COM, while the events built on them are raised to COM
		/// clients through the IScannerEvent source interface named on the class.
		/// </summary>
		[ComVisible(false)]
		public delegate void OnCompleteDelegate(Object status);

		[ComVisible(false)]
		public delegate void OnErrorDelegate(string exception);

		[ComVisible(false)]
		public delegate void OnNextDelegate(Object status);

		public event OnCompleteDelegate OnComplete;

		public event OnErrorDelegate OnError;

		public event OnNextDelegate OnNext;

		#endregion

		#region Event reporters and handlers...

		[Obfuscation(Exclude = false)]
		protected delegate void SaveResults(Object results);

		[Obfuscation(Exclude = false)]
		protected SaveResults OnSaveResults;

		[Obfuscation(Exclude = false)]
		private void RaiseOnComplete(Object status)
		{
			// The handler runs on a thread-pool task, so the caller does not wait for it, and an
			// exception thrown by the handler is only logged.
			if (OnComplete != null)
			{
				Task.Factory.StartNew(() =>
				{
					try
					{
						OnComplete(status);
					}
					catch (Exception ex)
					{
						log.Error(ex);
					}
				},
											CancellationToken.None,
											TaskCreationOptions.None,
											TaskScheduler.Default);
			}
		}

		[Obfuscation(Exclude = false)]
		private void RaiseOnError(Exception ex)
		{
			if (OnError != null)
			{
				Task.Factory.StartNew(() =>
				{
					try
					{
						// COM clients receive only the exception's string form, not the exception
						// object.
						OnError(ex.ToString());
					}
					catch (Exception e)
					{
						log.Error(e);
					}
				},
											CancellationToken.None,
											TaskCreationOptions.None,
											TaskScheduler.Default);
			}
		}

		[Obfuscation(Exclude = false)]
		private void RaiseOnNext(Object status)
		{
			if (OnNext != null)
			{
				Task.Factory.StartNew(() =>
				{
					try
					{
						OnNext(status);
					}
					catch (Exception ex)
					{
						log.Error(ex);
					}
				},
											CancellationToken.None,
											TaskCreationOptions.None,
											TaskScheduler.Default);
			}
		}

		[Obfuscation(Exclude = false)]
		private void ReportCompleted(Object status)
		{
			// Observers are notified synchronously and before the asynchronous event, so an
			// exception thrown by an observer stops the event from being raised.
			foreach (IObserver<Object> observer in observers)
			{
				observer.OnCompleted();
			}

			RaiseOnComplete(status);
		}

		[Obfuscation(Exclude = false)]
		private void ReportError(Exception ex)
		{
			foreach (IObserver<Object> observer in observers)
			{
				observer.OnError(ex);
			}

			RaiseOnError(ex);
		}

		[Obfuscation(Exclude = false)]
		private void ReportProgress(Object status)
		{
			// Every progress message is also written to the log at Info level.
			log.Info(status);

			foreach (IObserver<Object> observer in observers)
			{
				observer.OnNext(status);
			}

			RaiseOnNext(status);
		}

		[Obfuscation(Exclude = false)]
		private void SaveResult(Object status)
		{
			if (OnSaveResults != null)
			{
				OnSaveResults(status);
			}
		}

		#endregion

		#region ISocialNetworkScanner Members

		/// <summary>
		/// The authentication provider.
		/// </summary>
		[Obfuscation(Exclude = false)]
		private SocialWatch.Authentication.IAuthentication authentication;

		/// <summary>
		/// Unity sets these [Dependency] properties only after the constructor has run, so nothing
		/// called from the constructor can use authentication, configuration or engine.
		/// </summary>
		[Dependency]
		[ComVisible(false)]
		public SocialWatch.Authentication.IAuthentication Authentication
		{
			get
			{
				return authentication;
			}

			set
			{
				authentication = value;
			}
		}

		/// <summary>
		/// The configuration.
		/// </summary>
		[Obfuscation(Exclude = false)]
		private SocialWatch.Configuration.IConfiguration configuration;

		[Dependency]
		[ComVisible(false)]
		public SocialWatch.Configuration.IConfiguration Configuration
		{
			get
			{
				return configuration;
			}

			set
			{
				configuration = value;
			}
		}

		#region Settings

		/// <summary>
		/// Configuration / settings folder...
		/// </summary>
		[Obfuscation(Exclude = false)]
		private string configurationFolder;

		[Obfuscation(Exclude = false)]
		private UserSettings settings = new UserSettings();

		[Obfuscation(Exclude = false)]
		private void ReadSettings()
		{
			// When the constructor calls this, authentication is still null, so no file name is
			// built and the default settings stay in place until a later call.
			GetStorageFileName();

			// Do not throw and automatically swallow any exceptions to determine default settings...
			// User will be prompted anyways if settings are invalid...
			if (!string.IsNullOrEmpty(storageFileName) && File.Exists(storageFileName))
			{
				// An existing file that cannot be read makes this call throw. The comment above
				// does not hold for that case.
				settings = Infrastructure.XmlUtils.ReadDocument<UserSettings>(storageFileName);
			}
		}

		[Obfuscation(Exclude = false)]
		private void SaveSettings()
		{
			// The user id and name are stored so that IsSameUser can tell, on a later scan,
			// whether the saved LastScanDate belongs to the same account.
			settings.UserId = Authentication.UserId;
			settings.UserName = Authentication.UserName;

			// Just in case this folder doesn't exist...
			Directory.CreateDirectory(configurationFolder);

			// Auto-generate unique storage file name for this scanner...
			GetStorageFileName();

			// Save settings... 
			Infrastructure.XmlUtils.SaveDocument<UserSettings>(settings, storageFileName);
		}

		[Obfuscation(Exclude = false)]
		private void SetFolders()
		{
			// This requires the assembly to carry a GuidAttribute. Without one, attributes[0] is
			// out of range and the constructor throws.
			var attributes = GetType().Assembly.GetCustomAttributes(typeof(GuidAttribute), true);
			var guid = new Guid((attributes[0] as GuidAttribute).Value);

			// Produces the roaming application-data folder joined with the GUID in its default
			// hyphenated form. Every user id gets its own file inside it.
			configurationFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), guid.ToString());
		}

		#endregion

		#region Start Scan...

		/// <summary>
		/// Starts a scan only if we are authenticated.
		/// Otherwise, it displays the authentication/authorization UI.
		/// </summary>
		public void Scan()
		{
			log.Info("Attempting to scan and prompt for credentials, if neccessary.");
			UpdateSettings();

			// Passing true lets the authentication provider show its login UI, and the scan then
			// runs on a background task.
			AuthenticateAndScan(true);
		}

		/// <summary>
		/// Tries to scan if we are authenticated.
		/// Under no circumstances should this method display the authentication/authorization UI.
		/// </summary>
		/// <returns><c>True</c> if we are authenticated and the scan is running in background; <c>False</c> otherwise.</returns>
		public bool TryScan()
		{
			log.Info("Attempting to scan without requesting credentials.");
			UpdateSettings();
			// Passing false runs authentication and the whole scan on the caller's thread. An
			// exception is reported and then rethrown to the caller.
			return AuthenticateAndScan(false);
		}

		[Obfuscation(Exclude = false)]
		private bool AuthenticateAndScan(bool authenticate)
		{
			log.Info("Authenticating and scanning Facebook News Feeds...");

			// If we don't want to prompt the user for credentials (opened web page) because a scan is required,
			//  then only proceed if this is not a brand new scan.
			bool couldRun = true;

			// Shared failure path. It reports the error, replaces the error list with this one
			// message, and saves and reports a blank result with zero counts. Observers therefore
			// see OnError followed by OnCompleted. It also sets couldRun to false so DoScan is
			// skipped.
			System.Action<Exception> errorAction = ((Exception ex) =>
				{
					log.Error(ex);

					ReportError(ex);

					// Clear all settings out for the next scan...
					StopScan();

					remediationErrors.Clear();
					remediationErrors.Add(new Serialization.error()
					{
						Description = ex.Message,
					});

					// Blank scan save result...
					var blankScanResult = BuildScanResults(DateTime.Now, DateTime.Now, 0, 0);

					SaveResult(blankScanResult);

					ReportCompleted(Infrastructure.XmlUtils.Serialize<Serialization.Result>(blankScanResult));
				
					couldRun = false;
					return;
				});

			System.Action mainAction = (() =>
				{
					// Authenticate...
					ReportProgress(Resources.StatusConnecting);
					// The flag decides whether the provider may prompt. Success is judged
					// afterwards from AccessToken and IsAuthorized, not from this call.
					authentication.Authenticate(authenticate);

					// This is the real test...Is this account permitted access?
					if (string.IsNullOrEmpty(authentication.AccessToken) || !authentication.IsAuthorized)
					{
						log.InfoFormat("Social Network Scanner: Access token authorization failed. Access token present: {0}, Is authorized: {1}", !string.IsNullOrEmpty(authentication.AccessToken), authentication.IsAuthorized);
						// Going through errorAction sets couldRun to false. TryScan then returns
						// false, and no exception reaches the caller.
						errorAction(new UnauthorizedAccessException());
						return;
					}

					log.Info("Social Network Scanner: Access token authorization success.");

					// Set the access token of the Facebook Client as well...
					facebookClient.AccessToken = authentication.AccessToken;

					ReportProgress(Resources.StatusStartingScan);
					return;
				});

			// A new token source is made for every scan. PerformScan only checks that the field is
			// not null.
			cancellationSource = new CancellationTokenSource();
			CancellationToken token = cancellationSource.Token;

			// When authenticating in the background...always run automatically because user is logging in...
			if (authenticate)
			{
				try
				{
					// The method does not wait for this task, so the value returned below shows
					// couldRun at the moment of return, not the scan's outcome. Later failures
					// arrive through ReportError and the events.
					Task.Factory.StartNew(() =>
					{
						try
						{
							mainAction();

							// Proceed?
							if (couldRun)
							{
								DoScan();
							}
						}
						catch (Exception ex)
						{
							errorAction(ex);
						}

					},
											CancellationToken.None,
											TaskCreationOptions.None,
											TaskScheduler.Default);
				}
				catch (Exception ex)
				{
					// This catches only a failure to queue the task. Errors inside the task are
					// handled by the inner catch.
					errorAction(ex);
				}
			}
			else
			{
				// Attempt "safe" scan...
				try
				{
					mainAction();

					// Proceed?
					if (couldRun)
					{
						DoScan();
					}
				}
				catch (Exception ex)
				{
					errorAction(ex);
					// After the error has already been reported and a blank result saved, the
					// exception is rethrown to the caller of TryScan.
					throw;
				}

			}

			return couldRun;
		}

		#endregion

		#region Start Post...

		public void Post(string message)
		{
			// The message is posted with the client's current access token. Within this class that
			// token is only set after a successful authentication in AuthenticateAndScan.
			AddPostToFeed(message);
		}

		#endregion

		#region Stop Scan...

		public void StopScan()
		{
		}

		#endregion

		/// <summary>
		/// Core logic of scanning Facebook...
		/// </summary>
		[Obfuscation(Exclude = false)]
		private void DoScan()
		{
			// Both lists are instance fields, so clearing them here keeps results from an earlier
			// scan out of this one.
			ReportProgress(Resources.StatusPerformingScan);

			// Clear old remediated posts...
			badPosts.Clear();

			// Clear old errors...
			remediationErrors.Clear();

			// Track time...
			DateTime startTime = DateTime.Now;

			var postsScanned = (long)0;
			var threatsFound = (long)0;

			try
			{
				ReportProgress(string.Format(Resources.StatusGettingFeeds, Resources.ScanTypeFeed));
				// Feed posts are scanned with IsBadPost and wrapped as FacebookPost, and
				// remediation is enabled. Each flagged post may get a comment.
				PerformScan(ref postsScanned, ref threatsFound, GetPosts, IsBadPost, typeof(FacebookPost), true);
			}
			catch (Exception ex)
			{
				// A failure ends the paging loop, but the posts scanned up to that point still
				// count, and the message appears in the saved result's errors.
				remediationErrors.Add(new Serialization.error()
				{
					Description = ex.Message,
				});

				log.ErrorFormat("Social Network Scanner: {0}", ex.Message);
			}
			finally
			{
				// Tracked anyways...
				settings.LastScanDate = DateTime.Now.ToUniversalTime();

				// Save settings...
				settings.UserId = Authentication.UserId;
				settings.UserName = Authentication.UserName;

				// Even when the scan is cancelled...
				SaveSettings();

				Serialization.Result results = BuildScanResults(startTime, DateTime.Now, postsScanned, threatsFound);

				// When the processing is done, save the status...
				SaveResult(results);

				// Observers and the OnComplete event get the result as an XML string, while
				// SaveResult gets the object itself.
				ReportCompleted(Infrastructure.XmlUtils.Serialize<Serialization.Result>(results));
			}
		}

		[Obfuscation(Exclude = false)]
		private Serialization.Result BuildScanResults(DateTime startTime, DateTime endTime, long postsScanned, long threatsFound)
		{
			// Times are converted to UTC and cut to whole seconds. Each flagged post becomes one
			// Item carrying the bad URLs found in it.
			var result = new Serialization.Result()
			{
				ProviderName = Resources.ProviderName,
				UserName = Authentication.UserName,
				StartTime = DropMilliseconds(startTime.ToUniversalTime()),
				EndTime = DropMilliseconds(endTime.ToUniversalTime()),
				ItemsScanned = postsScanned,
				ItemsFound = threatsFound,
				Items = badPosts.Select(post => new Serialization.Item()
					{
						Id = post.Id,
						Type = post.Type,
						From = post.From,
						Name = post.Name,
						// No milliseconds....
						Date = DropMilliseconds(post.Date.ToUniversalTime()),
						Message = post.Text != null ? post.Text : (string.IsNullOrEmpty(post.Story) ? string.Empty : post.Story),
						Url = post.Permalink,
						BadUrls = new Serialization.BadUrls() 
						{
							Urls = post.BadUrls.ToArray(),
						},
					}).ToArray(),
				Errors = remediationErrors.Count == 0 ? null : new Serialization.Errors()
				{
					errors = remediationErrors.ToArray(),
				},
			};

			return result;
		}

		[Obfuscation(Exclude = false)]
		private static DateTime DropMilliseconds(DateTime source)
		{
			// Keeps the date and time to whole seconds: 10:15:42.789 becomes 10:15:42. The new
			// value has DateTimeKind.Unspecified, whatever the source kind was.
			return new DateTime(source.Year, source.Month, source.Day, source.Hour, source.Minute, source.Second);
		}

		#region Get Posts...

		[Obfuscation(Exclude = false)]
		private Object GetPosts(uint limit, DateTime? sinceDate, DateTime? untilDate)
		{
			// The Graph path is relative, so it names the feed of the user whose access token the
			// client holds.
			return GetData("me/feed", limit, sinceDate, untilDate);
		}

		[Obfuscation(Exclude = false)]
		private Object GetConversations(uint limit, DateTime? sinceDate, DateTime? untilDate)
		{
			// Only the limit is sent. The date arguments are not used for this path.
			return facebookClient.Get(string.Format("me/threads?limit={0}", limit));
		}

		private Object GetData(string url, uint limit, DateTime? sinceDate, DateTime? untilDate)
		{
			var watch = new Stopwatch();
			watch.Start();

			// Get newest first and older data until we hit the since date...
			var posts = (dynamic)facebookClient.Get(string.Format("{0}?limit={1}&since={2}&until={3}", url, limit, ConvertDateTimeToUnixTimestamp(sinceDate), ConvertDateTimeToUnixTimestamp(untilDate)));

			watch.Stop();

			log.InfoFormat("Social Network Scanner: Time to get messages: {0} ms, URL: {1}", 
				watch.ElapsedMilliseconds, url);

			return posts;
		}

		#endregion

		/// <summary>
		/// Returns whole seconds since 1970-01-01 UTC as a string. For example, 1970-01-02 00:00
		/// UTC gives "86400". The cast to int drops fractions of a second.
		/// </summary>
		private string ConvertDateTimeToUnixTimestamp(DateTime? date)
		{
			int unixTimestamp = 0;

			// Get unixTimeStamp
			if (date.HasValue)
			{
				TimeSpan span = (date.Value.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0));
				unixTimestamp = (int)span.TotalSeconds;
			}
			else
			{
				// The current...
				unixTimestamp = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds;
			}

			return unixTimestamp.ToString();
		}

		#region Check posts...

		[Obfuscation(Exclude = false)]
		private bool IsAlreadyRemediated(IFacebookObject post)
		{
			// A post counts as handled when its last comment matches
			// configuration.MessageForComment, ignoring case. This is the same text
			// AddCommentToPost writes.
			return 	post.Comments != null 
					&& 0 < post.Comments.Count 
					&& 0 == string.Compare(post.Comments.Last().Message, configuration.MessageForComment, true, CultureInfo.InvariantCulture);
		}

		[Obfuscation(Exclude = false)]
		private bool IsBadPost(IFacebookObject post)
		{
			// If it's already reamediated, never scan it...
			return !IsAlreadyRemediated(post)
					&& (IsBadContent(post, post.Text) 
						|| IsBadContent(post, post.Story) 
						|| IsBadContent(post, post.Name) 
						|| IsBadContent(post, post.Caption) 
						|| IsBadContent(post, post.Description) 
						|| IsBadContent(post, post.Link)
						|| IsBadContent(post, post.Source) 
						|| (post.Comments != null && 0 < post.Comments.FindAll(c => IsBadContent(post, c.Message)).Count));
		}

		private bool IsBadMessage(IFacebookObject message)
		{
			return IsBadContent(message, message.Text);
		}

		[Obfuscation(Exclude = false)]
		private bool IsBadContent(IFacebookObject fbObj, string content)
		{
			var ret = false;

			if (!string.IsNullOrEmpty(content))
			{
				// The engine returns XML, which is read back as a BadUrls list. A null result or
				// an empty Urls array means the content is clean.
				var badUrlsXml = engine.ScanForBadUrls(content);
				var badUrls = Infrastructure.XmlUtils.Deserialize<Serialization.BadUrls>(badUrlsXml);
				if (null != badUrls && null != badUrls.Urls && 0 < badUrls.Urls.Length)
				{
					// Union adds the new URLs to those already found in earlier fields of the same
					// object and drops duplicates.
					fbObj.BadUrls = fbObj.BadUrls.Union(badUrls.Urls);
					ret = true;
				}
			}

			return ret;
		}

		#endregion

		#region Remediate...

		[Obfuscation(Exclude = false)]
		private void Remediate(string postId)
		{
			log.InfoFormat("Social Network Scanner: Remediating Bad Urls in Facebook News Feeds. Post Id: {0}", postId);

			// With AllowAddComment off, a flagged post is only counted and listed, and nothing is
			// posted.
			if (configuration.AllowAddComment)
			{
				try
				{
					AddCommentToPost(postId);
				}
				catch (Exception ex)
				{
					// The failure is recorded with the post id and not rethrown, so one failed
					// comment does not stop the scan.
					remediationErrors.Add(new Serialization.error()
					{
						Description = ex.Message,
						Id = postId,
					});

					log.ErrorFormat("Social Network Scanner: Unable to add comment for Bad Urls in Facebook Post. Post Id: {0}", postId);
				}
			}

			log.InfoFormat("Social Network Scanner: Done remediating Bad Urls in Facebook News Feeds. Post Id: {0}", postId);
		}

		#region Actual Remediation...

		[Obfuscation(Exclude = false)]
		private void AddCommentToPost(string postId)
		{
			var path = string.Format("{0}/comments", postId);
			// The anonymous object becomes the "message" field of the Graph POST to the post's
			// comments edge.
			var message = new { message = configuration.MessageForComment };

			var watch = new Stopwatch();
			watch.Start();

			facebookClient.Post(path, message);

			watch.Stop();

			log.InfoFormat("Social Network Scanner: Time to post comment: {0} ms.", 
				watch.ElapsedMilliseconds);
			log.InfoFormat("Social Network Scanner: Added comment to post. Post Id: {0}", postId);
		}

		[Obfuscation(Exclude = false)]
		private void AddPostToFeed(string messageToPost)
		{
			// The feed text wraps the caller's message with the application display name using the
			// MessageStringFormat resource.
			var message = new { message = string.Format(Resources.MessageStringFormat,
															authentication.ApplicationDisplayName,
															messageToPost) };

			var watch = new Stopwatch();
			watch.Start();

			facebookClient.Post("me/feed", message);

			watch.Stop();

			log.InfoFormat("Social Network Scanner: Time to post to feed: {0} ms.", watch.ElapsedMilliseconds);
			log.Info("Social Network Scanner: Added post to feed.");
		}

		#endregion

		#endregion

		#region IObservable<Object> Members

		[Obfuscation(Exclude = false)]
		private readonly IList<IObserver<Object>> observers = new List<IObserver<Object>>();

		public IDisposable Subscribe(IObserver<Object> observer)
		{
			// A duplicate subscription is not added a second time, but each call still returns its
			// own unsubscriber for the same list.
			if (!observers.Contains(observer))
			{
				observers.Add(observer);
			}

			return new Infrastructure.Unsubscriber<Object>(observers, observer);
		}

		#endregion

		#region Cancellation token source

		[Obfuscation(Exclude = false)]
		private CancellationTokenSource cancellationSource = null;

		#endregion

		#region Check For Already Remediated Bad Posts

		[Obfuscation(Exclude = false)]
		private bool IsSameUser()
		{
			// Both names must be non-empty and equal, ignoring case. With no stored name the
			// result is false, and the scan falls back to the full MaxDaysToScan range.
			return !string.IsNullOrEmpty(Authentication.UserName) &&
					!string.IsNullOrEmpty(settings.UserName) &&
					0 == string.Compare(Authentication.UserName, settings.UserName, true, CultureInfo.InvariantCulture);
		}

		#endregion

		#region Scanning

		private void PerformScan(ref long actualPostsScanned, ref long postsFound,
								Func<uint, DateTime?, DateTime?, Object> getData,
								Func<IFacebookObject, bool> isBadData, Type type, bool allowRemidiate)
		{
			// Refresh...
			ReadSettings();

			#region Init time range...

			DateTime? toDate = null;

			// Overall number scanned...
			var totalPostsScanned = (long)0;

			// Initialize date scans begin at (max days back)...
			DateTime endDate = DateTime.Now;
			DateTime startTime = endDate.AddDays(-configuration.MaxDaysToScan);

			// Convert to local time to scan...
			DateTime lastScanDate = settings.LastScanDate.ToLocalTime();
			// The start is the later of the last scan date and now minus MaxDaysToScan. It falls
			// back to the full range when there is no stored date or another user scanned last.
			// With MaxDaysToScan 30, a scan 5 days ago starts 5 days back, and one 40 days ago
			// starts 30 days back.
			DateTime? fromDate = ((lastScanDate == DateTime.MinValue || !IsSameUser()) ?
									startTime :
									(lastScanDate > startTime ? lastScanDate : startTime));

			log.InfoFormat("Estimated start time: {0}, Last Scan Date: {1}, From Date: {2}, Is the same user? {3}, Stored user name: {4}, Authenticated User Name: {5}", startTime.ToLocalTime(), settings.LastScanDate.ToLocalTime(), fromDate.Value.ToLocalTime(), IsSameUser(), settings.UserName, Authentication.UserName);

			#endregion

			#region Do scan...

			// Only keep data if it's in the range...
			bool run = false;
			do
			{
				// Get data...
				var dynamicItems = ParseData(getData, toDate, fromDate);

				// No data! We're done...
				foreach (var item in dynamicItems)
				{
					totalPostsScanned++;

					// Actual number that we got now, not what's loaded from an API...this always scans once!
					actualPostsScanned++;

					// The type must have a public constructor that accepts the raw item and the
					// last scan date.
					var facebookObject = (IFacebookObject)Activator.CreateInstance(type, item, lastScanDate);

					if (facebookObject is FacebookConversation)
					{
						// For a conversation, each message is checked on its own, so one
						// conversation can add several entries to postsFound.
						foreach (IFacebookObject message in facebookObject.Messages)
						{
							postsFound = CheckFacebookObject(postsFound, isBadData, allowRemidiate, message);
						}
					}
					else
					{
						postsFound = CheckFacebookObject(postsFound, isBadData, allowRemidiate, facebookObject);
					}

					// Report progress (report every one)...
					ReportProgress(string.Format(Resources.ScanProgressFormat,
														actualPostsScanned,
														postsFound));

					// MaxPostsToScan caps the items handled in one scan, and the check runs after
					// each item.
					if (totalPostsScanned >= configuration.MaxPostsToScan ||
					    cancellationSource == null)
					{
						run = true;
						break;
					}
				}

				// Prepare for next iteration (older)...
				// Initial attempt?
				if (!toDate.HasValue)
				{
					run = true;
					break;
				}

				if (dynamicItems.Count == 0)
				{
					// An empty batch still counts as BatchSize items, so repeated empty pages
					// reach MaxPostsToScan and end the loop.
					totalPostsScanned += configuration.BatchSize;
				}

				if (totalPostsScanned >= configuration.MaxPostsToScan ||
						cancellationSource == null)
				{
					run = true;
					break;
				}
				// The next window ends one second before the current toDate and reaches BatchSize
				// days further back.
				toDate = global::Facebook.DateTimeConvertor.FromIso8601FormattedDateTime(toDate.Value.ToString()).AddSeconds(-1);
				fromDate = toDate.Value.AddDays(-(long)configuration.BatchSize);
			} while (!run);

			#endregion
		}

		private IList<dynamic> ParseData(Func<uint, DateTime?, DateTime?, Object> getData,
										 DateTime? toDate, DateTime? fromDate)
		{
			IList<dynamic> dynamicItems = null;

			// Must be "data"...if no data returned, set cached items to blank...
			try
			{
				// BatchSize serves as the page limit. The response is expected to hold its items
				// under the "data" key.
				dynamic rawDynamicData = getData(configuration.BatchSize, fromDate, toDate);
				dynamicItems = (IList<dynamic>)rawDynamicData["data"];
			}
			catch (Exception ex)
			{
				// On any failure the error is logged and null is returned instead of a list.
				log.Error(ex);
			}

			return dynamicItems;
		}

		/// <summary>
		/// The new count is returned because the caller's ref counter cannot be captured. The
		/// caller assigns it back.
		/// </summary>
		private long CheckFacebookObject(long postsFound, Func<IFacebookObject, bool> isBadData, bool allowRemidiate, IFacebookObject obj)
		{
			if (isBadData(obj))
			{
				postsFound++;
				// Each flagged object is kept for BuildScanResults, whether or not the comment
				// succeeds.
				badPosts.Add(obj);

				if (allowRemidiate)
				{
					Remediate(obj.Id);
				}
			}

			return postsFound;
		}

		#endregion

		#region Properties and Fields...

		[Obfuscation(Exclude = false)]
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Current storage file name...
		/// </summary>
		[Obfuscation(Exclude = false)]
		private string storageFileName;

		/// <summary>
		/// The Facebook client...
		/// </summary>
		[Obfuscation(Exclude = false)]
		private readonly global::Facebook.FacebookClient facebookClient = new global::Facebook.FacebookClient();

		/// <summary>
		/// List of remediated posts...
		/// </summary>
		[Obfuscation(Exclude = false)]
		private readonly IList<IFacebookObject> badPosts = new List<IFacebookObject>();

		/// <summary>
		/// List of errors...
		/// </summary>
		[Obfuscation(Exclude = false)]
		private readonly IList<Serialization.error> remediationErrors = new List<Serialization.error>();

		/// <summary>
		/// The engine.
		/// </summary>
		[Obfuscation(Exclude = false)]
		private SocialWatch.Engine.Interfaces.IEngine engine = null;

		[Dependency]
		[ComVisible(false)]
		public SocialWatch.Engine.Interfaces.IEngine Engine
		{
			get
			{
				return engine;
			}

			set
			{
				engine = value;
			}
		}

		#endregion

		#region Logging

		[Obfuscation(Exclude = false)]
		private static void ConfigureLogging()
		{
			// Have all system messages show the PID...
			log4net.GlobalContext.Properties["pid"] = Process.GetCurrentProcess().Id;

			// Have all system messages show this string, otherwise empty...
			log4net.GlobalContext.Properties["system"] = typeof(FacebookProvider).FullName;
		}

		#endregion

		#region File names...

		[Obfuscation(Exclude = false)]
		private void GetStorageFileName()
		{
			// Set the name of the storage file name...REQUIRES LOGIN!
			if (authentication != null && !string.IsNullOrEmpty(authentication.UserId))
			{
				// The file name is the user id with its extension set. If the id contains a dot,
				// ChangeExtension replaces the part after the last dot.
				storageFileName = Path.Combine(configurationFolder, Path.ChangeExtension(authentication.UserId, Resources.StorageFileExtension));
			}
		}

		#endregion

		#region Clean up...

		[Obfuscation(Exclude = false)]
		private void UpdateSettings()
		{
			log.Info("Updating settings...");

			// If we're not authorized...ignore any cached messages!
			if (!authentication.IsAuthorized)
			{
				log.Info("Not authorized. The last scan results will be ignored and feeds re-scanned next time scan takes place.");
				// File.Exists returns false for a null path, so nothing is deleted before a
				// storage name has been built.
				if (File.Exists(storageFileName))
				{
					File.Delete(storageFileName);
				}
			}

			log.Info("Done updating settings.");
		}

		#endregion

		#endregion
	}
}
