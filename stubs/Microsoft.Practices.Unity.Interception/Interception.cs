// Stand-in for Microsoft.Practices.Unity.InterceptionExtension (Unity's interception extension), which no
// served package holds for Unity 5. Only what the program calls: call handlers declared by HandlerAttribute,
// interception behaviors, and a default interface interceptor for a registered instance. Proxies come from
// Castle.Core's DynamicProxy.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Castle.DynamicProxy;
using Unity;
using Unity.Extension;

namespace Microsoft.Practices.Unity.InterceptionExtension
{
    public interface IMethodInvocation
    {
        MethodBase MethodBase { get; }
    }

    public interface IMethodReturn
    {
        object ReturnValue { get; }
    }

    public delegate IMethodReturn InvokeHandlerDelegate(IMethodInvocation input, GetNextHandlerDelegate getNext);

    public delegate InvokeHandlerDelegate GetNextHandlerDelegate();

    public interface ICallHandler
    {
        int Order { get; set; }

        IMethodReturn Invoke(IMethodInvocation input, GetNextHandlerDelegate getNext);
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
    public abstract class HandlerAttribute : Attribute
    {
        public abstract ICallHandler CreateHandler(IUnityContainer container);
    }

    public delegate IMethodReturn InvokeInterceptionBehaviorDelegate(IMethodInvocation input, GetNextInterceptionBehaviorDelegate getNext);

    public delegate InvokeInterceptionBehaviorDelegate GetNextInterceptionBehaviorDelegate();

    public interface IInterceptionBehavior
    {
        IEnumerable<Type> GetRequiredInterfaces();

        IMethodReturn Invoke(IMethodInvocation input, GetNextInterceptionBehaviorDelegate getNext);

        bool WillExecute { get; }
    }

    /// <summary>Intercepts through a proxy that implements the registered interface.</summary>
    public sealed class InterfaceInterceptor
    {
        private static readonly ProxyGenerator generator = new ProxyGenerator();

        internal object CreateProxy(Type interfaceType, object target, IUnityContainer container)
        {
            return generator.CreateInterfaceProxyWithTarget(interfaceType, target, new HandlerPipeline(container));
        }
    }

    /// <summary>The container extension; a registered instance of a type given a default interceptor is
    /// replaced by its proxy.</summary>
    public sealed class Interception : UnityContainerExtension
    {
        /// <summary>
        /// Empty, unlike Unity's Interception, which adds its strategies here; this stub acts only
        /// in SetDefaultInterceptorFor.
        /// </summary>
        protected override void Initialize()
        {
        }

        public Interception SetDefaultInterceptorFor<TTypeToIntercept>(InterfaceInterceptor interceptor)
        {
            // Unlike Unity, which intercepts later resolves, this proxies only a type already
            // registered, resolving it now and re-registering the proxy as the instance.
            if (Container.IsRegistered<TTypeToIntercept>())
            {
                var target = Container.Resolve<TTypeToIntercept>();
                Container.RegisterInstance((TTypeToIntercept)interceptor.CreateProxy(typeof(TTypeToIntercept), target, Container));
            }
            return this;
        }
    }

    internal sealed class MethodInvocation : IMethodInvocation
    {
        public MethodInvocation(IInvocation invocation)
        {
            Invocation = invocation;
        }

        public IInvocation Invocation { get; private set; }

        public MethodBase MethodBase
        {
            get { return Invocation.Method; }
        }
    }

    internal sealed class MethodReturn : IMethodReturn
    {
        public object ReturnValue { get; set; }
    }

    /// <summary>Runs the handlers that HandlerAttributes on the interface or target method name, by Order,
    /// then the target method.</summary>
    internal sealed class HandlerPipeline : IInterceptor
    {
        private readonly IUnityContainer container;

        public HandlerPipeline(IUnityContainer container)
        {
            this.container = container;
        }

        public void Intercept(IInvocation invocation)
        {
            // Only method attributes count; Unity also applies those on the type and on
            // properties.
            var attributes = invocation.Method.GetCustomAttributes(typeof(HandlerAttribute), true).Cast<HandlerAttribute>();
            var targetMethod = invocation.MethodInvocationTarget;
            if (targetMethod != null)
            {
                attributes = attributes.Concat(targetMethod.GetCustomAttributes(typeof(HandlerAttribute), true).Cast<HandlerAttribute>());
            }
            // Plain ascending sort, so Order 0 runs first; Unity runs handlers with Order 0 after
            // ordered ones.
            var handlers = attributes.Select(a => a.CreateHandler(container)).OrderBy(h => h.Order).ToList();
            int index = 0;
            GetNextHandlerDelegate getNext = null;
            getNext = () =>
            {
                if (index < handlers.Count)
                {
                    return handlers[index++].Invoke;
                }
                return (input, next) =>
                {
                    invocation.Proceed();
                    return new MethodReturn { ReturnValue = invocation.ReturnValue };
                };
            };
            var result = getNext()(new MethodInvocation(invocation), getNext);
            invocation.ReturnValue = result.ReturnValue;
        }
    }
}
