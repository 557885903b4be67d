/*
 * Unity call handler that logs entry to and exit from each intercepted method through log4net, and
 * logs any exception before rethrowing it.
 */
using System;
using System.Reflection;
using log4net;
using Unity;
using Microsoft.Practices.Unity.InterceptionExtension;

namespace Infrastructure
{
    public sealed class LogCallHandler : ICallHandler
    {
        [Obfuscation(Exclude = false)]
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region ICallHandler Members
        public int Order { get; set; }

        public IMethodReturn Invoke(IMethodInvocation input, GetNextHandlerDelegate getNext)
        {
            log.InfoFormat("Entering {0}", input.MethodBase.Name);
            IMethodReturn value = null;
            try
            {
                // Calling the delegate returned by getNext runs the remaining handlers and then
                // the target method.
                value = getNext()(input, getNext);
            }
            catch (Exception e)
            {
                log.Error(e);
                // A bare throw keeps the original stack trace; no Exiting line is written when the
                // call fails.
                throw;
            }
            log.InfoFormat("Exiting {0}", input.MethodBase.Name);
            return value;
        }
        #endregion
    }

}
