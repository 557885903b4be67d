using Unity;
using Microsoft.Practices.Unity.InterceptionExtension;

namespace Infrastructure
{
    public sealed class LogMethodAttribute : HandlerAttribute
    {
        /// <summary>
        /// Each attributed method gets a new handler whose Order stays at zero.
        /// </summary>
        public override ICallHandler CreateHandler(IUnityContainer container)
        {
            return new LogCallHandler();
        }
    }

}
