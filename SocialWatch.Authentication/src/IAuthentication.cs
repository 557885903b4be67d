// The sign-in of a social network scanner: who is signed in and the access token its requests carry.
namespace SocialWatch.Authentication
{
    public interface IAuthentication
    {
        string AccessToken { get; }

        /// <summary>
        /// The name the application posts under.
        /// </summary>
        string ApplicationDisplayName { get; }

        bool IsAuthorized { get; }

        string UserId { get; }

        string UserName { get; }

        /// <summary>
        /// Signs in with the stored sign-in; when that fails and prompt is set, signs the user in anew.
        /// </summary>
        void Authenticate(bool prompt);

        /// <summary>
        /// Signs out and forgets the stored sign-in.
        /// </summary>
        void Logout();
    }
}
