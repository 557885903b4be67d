// The Facebook scanner's settings.
using System.ComponentModel.Composition;

namespace SocialWatch.Configuration
{
    /// <summary>
    /// Fixed defaults for the Facebook scanner.
    /// </summary>
    [Export(typeof(IConfiguration))]
    public sealed class FacebookProvider : IConfiguration
    {
        public FacebookProvider()
        {
            // Each value is set once here and read from nowhere else. The private setters keep
            // callers from changing them afterwards.
            MaxDaysToScan = 7;
            MaxPostsToScan = 250;
            BatchSize = 25;
            AllowAddComment = true;
            MessageForComment = "Zenvivio Social Watch found an unsafe link in this post. Please do not open it.";
        }

        public uint MaxDaysToScan { get; private set; }

        public uint MaxPostsToScan { get; private set; }

        public uint BatchSize { get; private set; }

        public bool AllowAddComment { get; private set; }

        public string MessageForComment { get; private set; }
    }
}
