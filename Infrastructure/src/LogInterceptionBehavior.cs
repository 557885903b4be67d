/*
 * Unity interception behavior with the same entry, exit and error logging as the call handler,
 * used when interception is set up through behaviors instead of handler attributes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using log4net;
using Microsoft.Practices.Unity.InterceptionExtension;

namespace Infrastructure
{
    public sealed class LogInterceptionBehavior : IInterceptionBehavior
    {
        #region IInterceptionBehavior Members
        [Obfuscation(Exclude = false)]
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public IEnumerable<Type> GetRequiredInterfaces()
        {
            // An empty list means the proxy gains no extra interfaces beyond those the intercepted
            // object already has.
            return Type.EmptyTypes;
        }

        public IMethodReturn Invoke(IMethodInvocation input, GetNextInterceptionBehaviorDelegate getNext)
        {
            log.InfoFormat("Entering {0}", input.MethodBase.Name);
            IMethodReturn value = null;

            try
            {
                value = getNext()(input, getNext);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }

            log.InfoFormat("Exiting {0}", input.MethodBase.Name);
            return value;
        }

        public bool WillExecute
        {
            // Unity skips this behavior when this is false, which happens only when debug, info,
            // warn, error and fatal logging are all disabled for this logger.
            get { return log.IsDebugEnabled || log.IsErrorEnabled || log.IsFatalEnabled || log.IsInfoEnabled || log.IsWarnEnabled; }
        }
        #endregion
    }

}
