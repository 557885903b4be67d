/*
 * Result of scanning an email body: the action taken and the possibly modified body text, both
 * fixed at construction.
 */
namespace DataModel.Controllers.EmailAV
{
    public sealed class ScanBodyResult
    {
        public ScanBodyResult( Action action, string modifiedBody )
        {
            Action       = action;
            ModifiedBody = modifiedBody;
        }

        public Action Action { get; private set; }

        public string ModifiedBody { get; private set; }
    }
}
