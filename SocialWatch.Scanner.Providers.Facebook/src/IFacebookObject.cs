// A post, message or conversation read from Facebook, as the provider scans it.
using System;
using System.Collections.Generic;

namespace SocialWatch.Scanner.Providers.Facebook
{
	public interface IFacebookObject
	{
		string Id { get; }

		/// <summary>
		/// The author: a user id for a post, a user name for a message.
		/// </summary>
		string From { get; }

		DateTime Date { get; }

		string Text { get; }

		string Story { get; }

		string Type { get; }

		string Name { get; }

		string Caption { get; }

		string Description { get; }

		string Link { get; }

		string Permalink { get; }

		string Source { get; }

		/// <summary>
		/// Oldest first; null for a message.
		/// </summary>
		List<Comment> Comments { get; }

		/// <summary>
		/// The unsafe links found so far.
		/// </summary>
		IEnumerable<string> BadUrls { get; set; }

		/// <summary>
		/// The messages of a conversation.
		/// </summary>
		IEnumerable<IFacebookObject> Messages { get; }
	}
}
