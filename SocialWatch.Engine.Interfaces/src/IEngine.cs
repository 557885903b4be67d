// The engine a social network scanner hands each piece of content to for its link check.
using System.Runtime.InteropServices;

namespace SocialWatch.Engine.Interfaces
{
    [ComVisible(true)]
    [Guid("2F6B1C8E-5A47-4B0D-9E3C-7D1A64F0B2C5")]
    public interface IEngine
    {
        /// <summary>
        /// Returns the unsafe links found in the content as BadUrls XML.
        /// </summary>
        string ScanForBadUrls(string content);
    }
}
