// A message thread; the provider scans its messages one by one.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SocialWatch.Scanner.Providers.Facebook
{
	[ComVisible(false)]
	public sealed class FacebookConversation : FacebookObject
	{
		/// <summary>
		/// Keeps only the messages written after lastScanDate, since a thread holds every message it ever had.
		/// </summary>
		public FacebookConversation(dynamic conversation, DateTime lastScanDate)
		{
			BadUrls = new List<string>();

			Id = conversation.ContainsKey("id") ? conversation["id"] : null;

			var messages = new List<IFacebookObject>();
			if (conversation.ContainsKey("messages") && conversation["messages"].ContainsKey("data"))
			{
				foreach (dynamic item in conversation["messages"]["data"])
				{
					var message = new FacebookMessage(item);
					if (message.Date > lastScanDate)
					{
						messages.Add(message);
					}
				}
			}

			Messages = messages;
		}
	}
}
