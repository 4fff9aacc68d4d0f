// Stand-in for Unity's interception extension (Microsoft.Practices.Unity.InterceptionExtension),
// which no package registry serves: only the members this project calls. The handler attributes
// on a target's methods run as a pipeline of call handlers around the call, through an interface
// proxy made by Castle DynamicProxy, which tells itself as "Wrapped_<interface>".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using Castle.DynamicProxy;
using Unity;

namespace Microsoft.Practices.Unity.InterceptionExtension
{
    public delegate IMethodReturn InvokeHandlerDelegate(IMethodInvocation input, GetNextHandlerDelegate getNext);

    public delegate InvokeHandlerDelegate GetNextHandlerDelegate();

    public interface IMethodReturn
    {
        object ReturnValue { get; }
        Exception Exception { get; }
    }

    public interface IMethodInvocation
    {
        IList<object> Arguments { get; }
        IMethodReturn CreateMethodReturn(object returnValue);
    }

    public interface ICallHandler
    {
        IMethodReturn Invoke(IMethodInvocation input, GetNextHandlerDelegate getNext);
        int Order { get; set; }
    }

    /// <summary>
    /// Put on a method of the target: its handler runs whenever the method is called through the proxy.
    /// </summary>
    public abstract class HandlerAttribute : Attribute
    {
        public abstract ICallHandler CreateHandler(IUnityContainer container);
    }

    public static class Intercept
    {
        static readonly ProxyGenerator generator = new ProxyGenerator();

        /// <summary>
        /// Wraps target in a proxy of interface T that runs the handlers of the target's methods.
        /// </summary>
        public static T ThroughProxy<T>(T target, IUnityContainer container) where T : class
        {
            ProxyGenerationOptions options = new ProxyGenerationOptions { BaseTypeForInterfaceProxy = typeof(Wrapped<T>) };
            return (T)generator.CreateInterfaceProxyWithTarget(typeof(T), target, options, new PipelineInterceptor(container));
        }

        /// <summary>
        /// Base of the proxies of interface T, which tells itself as "Wrapped_" + T's name.
        /// </summary>
        public class Wrapped<T>
        {
            public override string ToString()
            {
                return "Wrapped_" + typeof(T).Name;
            }
        }

        class PipelineInterceptor : IInterceptor
        {
            readonly IUnityContainer container;

            public PipelineInterceptor(IUnityContainer container)
            {
                this.container = container;
            }

            public void Intercept(IInvocation invocation)
            {
                List<ICallHandler> handlers = invocation.MethodInvocationTarget
                    .GetCustomAttributes(typeof(HandlerAttribute), true).Cast<HandlerAttribute>()
                    .Select(a => a.CreateHandler(container)).ToList();
                if (handlers.Count == 0)
                {
                    invocation.Proceed();
                    return;
                }

                int next = 0;
                InvokeHandlerDelegate callTarget = (input, getNextHandler) =>
                {
                    try
                    {
                        invocation.Proceed();
                        return new MethodReturn(invocation.ReturnValue, null);
                    }
                    catch (Exception e)
                    {
                        return new MethodReturn(null, e);
                    }
                };
                GetNextHandlerDelegate getNext = null;
                getNext = () => next < handlers.Count ? handlers[next++].Invoke : callTarget;

                IMethodReturn result = getNext()(new MethodInvocation(invocation), getNext);
                if (result.Exception != null)
                    ExceptionDispatchInfo.Capture(result.Exception).Throw();
                invocation.ReturnValue = result.ReturnValue;
            }
        }

        class MethodInvocation : IMethodInvocation
        {
            readonly IInvocation invocation;

            public MethodInvocation(IInvocation invocation)
            {
                this.invocation = invocation;
            }

            public IList<object> Arguments { get { return invocation.Arguments; } }

            public IMethodReturn CreateMethodReturn(object returnValue)
            {
                return new MethodReturn(returnValue, null);
            }
        }

        class MethodReturn : IMethodReturn
        {
            public MethodReturn(object returnValue, Exception exception)
            {
                ReturnValue = returnValue;
                Exception = exception;
            }

            public object ReturnValue { get; private set; }
            public Exception Exception { get; private set; }
        }
    }
}
