/*
 * Builds a message record from a dynamic, dictionary-like object, copying id, creation time,
 * sender name and text when their keys exist, otherwise leaving null or DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SocialWatch.Scanner.Providers.Properties;

namespace SocialWatch.Scanner.Providers.Facebook
{
    [ComVisible(false)]
    public sealed partial class FacebookMessage : IFacebookObject
    {
        public FacebookMessage(dynamic message)
        {
            BadUrls = new List<string>();

            Id = message.ContainsKey("id") ? message["id"] : null;
            // DateTime.Parse throws if the text is not a recognizable date.
            Date = message.ContainsKey("created_time") ? DateTime.Parse(message["created_time"]) : DateTime.MinValue;

            From = message.ContainsKey("from") ? message["from"]["name"] : null;
            // Name simply repeats the sender's name.
            Name = From;

            Text = message.ContainsKey("message") ? message["message"] : null;
            Type = Resources.TypeMessage;
        }
    }
}
