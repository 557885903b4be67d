/*
 * Builds a post from a dynamic dictionary of API fields, copying each known key when present and
 * leaving the property null otherwise. It derives a permalink from the id and collects nested
 * comments, ordered oldest first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace SocialWatch.Scanner.Providers.Facebook
{
	[ComVisible(false)]
	public sealed partial class FacebookPost : IFacebookObject
	{
		public FacebookPost(dynamic post, DateTime lastScanDate)
		{
			this.BadUrls = new List<string>();
			this.Comments = new List<Comment>();

			this.Id = post.ContainsKey("id") ? post["id"] : null;
			this.From = post.ContainsKey("from") ? post["from"]["id"] : null;
			this.Date = post.ContainsKey("created_time") ? global::Facebook.DateTimeConvertor.FromIso8601FormattedDateTime(post["created_time"]) : null;
			this.Text = post.ContainsKey("message") ? post["message"] : null;
			this.Story = post.ContainsKey("story") ? post["story"] : null;
			this.Type = post.ContainsKey("type") ? post["type"] : null;
			this.Name = post.ContainsKey("from") ? post["from"]["name"] : null;
			this.Caption = post.ContainsKey("caption") ? post["caption"] : (post.ContainsKey("subject") ? post["subject"] : null);
			this.Description = post.ContainsKey("description") ? post["description"] : null;
			this.Link = post.ContainsKey("link") ? post["link"] : null;
			// GetPermalink reads the id, so this line has to come after Id is assigned.
			this.Permalink = this.GetPermalink(this.Id);
			this.Source = post.ContainsKey("source") ? post["source"].ToString() : null;
			this.PopulateComments(post);
		}
		
		private string GetPermalink(string id)
		{
			string[] split = id.Split('_');
			return string.Format("http://facebook.com/{0}/posts/{1}", split[0], split[1]);
		}

		private void PopulateComments(dynamic post)
		{			
			if (post.ContainsKey("comments"))
			{
				foreach (dynamic item in post["comments"])
				{
					// Only the "data" entry, matched case-insensitively, holds the comment list,
					// and the loop skips every other entry.
					if (null != item.Value && 0 == string.Compare("data", item.Key, true, CultureInfo.InvariantCulture))
					{
						foreach (dynamic comment in item.Value)
						{
							Comments.Add(new Comment(DateTime.Parse(comment.created_time), comment.message));
						}
					}
				}

				// Sorting by Date puts comments in ascending time order, whatever order the
				// entries arrived in.
				Comments.Sort((x, y) => x.Date.CompareTo(y.Date));
			}
		}
	}
}
