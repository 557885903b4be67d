// The members a post, message and conversation share; each fills those it has.
using System;
using System.Collections.Generic;

namespace SocialWatch.Scanner.Providers.Facebook
{
	/// <summary>
	/// Every setter except BadUrls is protected, so only derived constructors fill those members.
	/// BadUrls alone can be set from outside.
	/// </summary>
	public abstract class FacebookObject : IFacebookObject
	{
		public string Id { get; protected set; }

		public string From { get; protected set; }

		public DateTime Date { get; protected set; }

		public string Text { get; protected set; }

		public string Story { get; protected set; }

		public string Type { get; protected set; }

		public string Name { get; protected set; }

		public string Caption { get; protected set; }

		public string Description { get; protected set; }

		public string Link { get; protected set; }

		public string Permalink { get; protected set; }

		public string Source { get; protected set; }

		public List<Comment> Comments { get; protected set; }

		/// <summary>
		/// Null until a derived constructor or an outside caller assigns it.
		/// </summary>
		public IEnumerable<string> BadUrls { get; set; }

		/// <summary>
		/// Null unless a derived constructor fills it, as FacebookConversation does.
		/// </summary>
		public IEnumerable<IFacebookObject> Messages { get; protected set; }
	}

	public sealed partial class FacebookPost : FacebookObject
	{
	}

	public sealed partial class FacebookMessage : FacebookObject
	{
	}
}
