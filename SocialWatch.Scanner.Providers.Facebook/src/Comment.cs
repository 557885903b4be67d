// A comment on a post.
using System;

namespace SocialWatch.Scanner.Providers.Facebook
{
	/// <summary>
	/// Immutable once constructed, since both setters are private.
	/// </summary>
	public sealed class Comment
	{
		public Comment(DateTime date, string message)
		{
			Date = date;
			Message = message;
		}

		public DateTime Date { get; private set; }

		public string Message { get; private set; }
	}
}
