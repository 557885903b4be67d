/*
 * Pairs a source URL with a callback that receives string updates.
 */
using System;

namespace Views.Application.Overview.ActiveSpace.Behaviors
{
    internal class DownloadingContext
    {
        public string UrlFrom { get; set; }
        public Action<string> UpdateCallback { get; set; }
    }
}
