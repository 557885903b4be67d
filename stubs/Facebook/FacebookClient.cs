// Stand-in for Facebook.FacebookClient (the social network and its sign-in; not served). No network: the
// signed-in account, its posts and its threads are local JSON files in the folder that the environment
// variable FACEBOOK_DATA_FOLDER names:
//   account.json  {"id": "...", "name": "...", "access_token": "..."}   the account that signs in
//   feed.json     {"data": [ posts as the Graph API gives them: id, from {id, name}, created_time, message,
//                            story, link, type, comments {"data": [{created_time, message}]}, ... ]}
//   threads.json  {"data": [ threads: id, messages {"data": [{id, from, created_time, message}]} ]}
// Only the calls the scanner and its sign-in make: "oauth/access_token" (signs the account in), "me",
// "me/feed?limit=&since=&until=" (unix seconds, newest first), "me/threads?limit=", and posting to
// "me/feed" and "<post id>/comments", which are written back to feed.json. Every call but the sign-in
// needs the account's access token.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;

namespace Facebook
{
    public class FacebookClient
    {
        public const string DataFolderVariable = "FACEBOOK_DATA_FOLDER";

        public string AccessToken { get; set; }

        public object Get(string path)
        {
            string resource;
            var query = Split(path, out resource);

            var account = Read("account.json");
            if (resource == "oauth/access_token")
            {
                if (account == null)
                {
                    // This stub throws UnauthorizedAccessException with "(OAuthException)" in its
                    // message, while the SDK's FacebookClient raises FacebookOAuthException for
                    // OAuth errors.
                    throw new UnauthorizedAccessException("(OAuthException) No account signed in.");
                }

                return new JsonObject { { "access_token", account["access_token"] } };
            }

            CheckAccessToken(account);

            switch (resource)
            {
                case "me":
                    return new JsonObject { { "id", account["id"] }, { "name", account["name"] } };
                case "me/feed":
                    return Feed(query);
                case "me/threads":
                    var threads = Data(Read("threads.json"));
                    return new JsonObject { { "data", new JsonArray(threads.Take(Limit(query, threads.Count))) } };
                default:
                    // An unknown path throws ArgumentException here, before any request is made;
                    // the SDK instead sends every path to the Graph API and raises the error the
                    // server returns.
                    throw new ArgumentException("Unknown path: " + path, "path");
            }
        }

        public object Post(string path, object parameters)
        {
            string resource;
            Split(path, out resource);

            var account = Read("account.json");
            CheckAccessToken(account);

            // Only the public properties of the parameters object become fields, as with an
            // anonymous type, so a dictionary passed here is not read as its keys and values; the
            // SDK's Post also takes an IDictionary<string, object>.
            var values = parameters.GetType().GetProperties().ToDictionary(p => p.Name, p => p.GetValue(parameters, null));
            var feed = Read("feed.json") ?? new JsonObject { { "data", new JsonArray() } };
            var posts = Data(feed);
            var entry = new JsonObject
            {
                { "from", new JsonObject { { "id", account["id"] }, { "name", account["name"] } } },
                { "created_time", DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss'+0000'", CultureInfo.InvariantCulture) },
            };
            foreach (var value in values)
            {
                entry[value.Key] = value.Value;
            }

            if (resource == "me/feed")
            {
                entry["id"] = string.Format(CultureInfo.InvariantCulture, "{0}_{1}", account["id"], DateTime.UtcNow.Ticks);
                entry["type"] = "status";
                posts.Insert(0, entry);
            }
            else if (resource.EndsWith("/comments", StringComparison.Ordinal))
            {
                var postId = resource.Substring(0, resource.Length - "/comments".Length);
                var post = posts.OfType<JsonObject>().FirstOrDefault(p => postId.Equals(p["id"]));
                if (post == null)
                {
                    throw new ArgumentException("Unknown post: " + postId, "path");
                }

                if (!post.ContainsKey("comments"))
                {
                    post["comments"] = new JsonObject { { "data", new JsonArray() } };
                }

                entry["id"] = string.Format(CultureInfo.InvariantCulture, "{0}_{1}", postId, DateTime.UtcNow.Ticks);
                Data((JsonObject)post["comments"]).Add(entry);
            }
            else
            {
                throw new ArgumentException("Unknown path: " + path, "path");
            }

            Write("feed.json", feed);
            return new JsonObject { { "id", entry["id"] } };
        }

        private object Feed(IDictionary<string, string> query)
        {
            var since = Unix(query, "since", long.MinValue);
            var until = Unix(query, "until", long.MaxValue);
            var posts = Data(Read("feed.json"))
                .OfType<JsonObject>()
                .Select(p => new { Post = p, Time = ToUnix(DateTimeConvertor.FromIso8601FormattedDateTime((string)p["created_time"])) })
                .Where(p => p.Time >= since && p.Time <= until)
                .OrderByDescending(p => p.Time)
                .Select(p => (object)p.Post)
                .ToList();
            return new JsonObject { { "data", new JsonArray(posts.Take(Limit(query, posts.Count))) } };
        }

        private void CheckAccessToken(JsonObject account)
        {
            // As in the sign-in check, a bad or missing token throws UnauthorizedAccessException
            // here, not the SDK's FacebookOAuthException.
            if (account == null || string.IsNullOrEmpty(AccessToken) || !AccessToken.Equals(account["access_token"]))
            {
                throw new UnauthorizedAccessException("(OAuthException) Invalid OAuth access token.");
            }
        }

        private static IDictionary<string, string> Split(string path, out string resource)
        {
            var parts = path.Split(new[] { '?' }, 2);
            resource = parts[0].Trim('/');
            return (parts.Length > 1 ? parts[1] : string.Empty)
                .Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => p[0], p => p.Length > 1 ? Uri.UnescapeDataString(p[1]) : string.Empty);
        }

        private static int Limit(IDictionary<string, string> query, int count)
        {
            string limit;
            return query.TryGetValue("limit", out limit) ? int.Parse(limit, CultureInfo.InvariantCulture) : count;
        }

        private static long Unix(IDictionary<string, string> query, string key, long missing)
        {
            string value;
            return query.TryGetValue(key, out value) ? long.Parse(value, CultureInfo.InvariantCulture) : missing;
        }

        private static long ToUnix(DateTime date)
        {
            return (long)(date.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        private static JsonArray Data(JsonObject list)
        {
            return list != null && list.ContainsKey("data") ? (JsonArray)list["data"] : new JsonArray();
        }

        private static string DataFile(string name)
        {
            var folder = Environment.GetEnvironmentVariable(DataFolderVariable);
            return string.IsNullOrEmpty(folder) ? null : Path.Combine(folder, name);
        }

        private static JsonObject Read(string name)
        {
            var file = DataFile(name);
            if (file == null || !File.Exists(file))
            {
                return null;
            }

            return (JsonObject)JsonObject.FromPlain(new JavaScriptSerializer().DeserializeObject(File.ReadAllText(file)));
        }

        private static void Write(string name, JsonObject value)
        {
            File.WriteAllText(DataFile(name), new JavaScriptSerializer().Serialize(JsonObject.ToPlain(value)));
        }
    }
}
