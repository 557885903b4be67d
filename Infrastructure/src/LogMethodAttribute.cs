/*
 * Attribute that attaches a LogCallHandler to marked classes, interfaces, methods, properties or
 * constructors when Unity policy injection is active.
 */
using Unity;
using Microsoft.Practices.Unity.InterceptionExtension;

namespace Infrastructure
{
    [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Interface | System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Constructor, AllowMultiple = true)]
    public sealed class LogMethodAttribute : HandlerAttribute
    {
        public override ICallHandler CreateHandler(IUnityContainer container)
        {
            // Each call builds a new handler whose Order is left at zero.
            return new LogCallHandler();
        }
    }

}
