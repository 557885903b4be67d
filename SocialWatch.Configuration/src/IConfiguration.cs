// How far back and how much a social network scanner scans, and how it marks a post it found unsafe.
namespace SocialWatch.Configuration
{
    public interface IConfiguration
    {
        /// <summary>
        /// The oldest post scanned is this many days old.
        /// </summary>
        uint MaxDaysToScan { get; }

        uint MaxPostsToScan { get; }

        /// <summary>
        /// How many items one request to the network returns.
        /// </summary>
        uint BatchSize { get; }

        bool AllowAddComment { get; }

        /// <summary>
        /// The comment added to a post with unsafe links; a post whose last comment is this one is not scanned again.
        /// </summary>
        string MessageForComment { get; }
    }
}
