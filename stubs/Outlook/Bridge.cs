// Stand-in for Outlook: hands the host's objects to the add-in as the add-in's own Outlook interfaces.
// The add-in declares those interfaces itself, as embedded interop types: the compiler hides them
// from other assemblies, and Mono does not take this host's copy of them (compiled from the same
// file) as the same types. So each host object reaches the add-in as a transparent proxy of the
// add-in's interface that forwards every call by name to the host object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace OutlookStandIn
{
    public class Bridge : RealProxy, IRemotingTypeInfo
    {
        private const string InteropNamespace = "Microsoft.Office.Interop.Outlook";
        private static readonly Assembly AddIn = typeof(LanraRen.ThisAddIn).Assembly;
        private static readonly Dictionary<object, object> Proxies = new Dictionary<object, object>();

        private readonly object target;

        private Bridge(Type type, object target) : base(type) { this.target = target; }

        public string TypeName { get; set; }

        /// <summary>The add-in's view of a host object; any other value passes as it is.</summary>
        public static object ToAddIn(object value)
        {
            if (value is IEnumerator enumerator)
                return Wrap(enumerator);
            Type type = value == null ? null : AddInInterfaces(value.GetType()).FirstOrDefault();
            if (type == null)
                return value;
            if (!Proxies.TryGetValue(value, out object proxy))
                Proxies[value] = proxy = new Bridge(type, value).GetTransparentProxy();
            return proxy;
        }

        /// <summary>The host object behind a proxy; any other value passes as it is.</summary>
        public static object ToHost(object value)
            => RemotingServices.IsTransparentProxy(value) && RemotingServices.GetRealProxy(value) is Bridge bridge ? bridge.target : value;

        private static IEnumerator Wrap(IEnumerator enumerator)
        {
            while (enumerator.MoveNext())
                yield return ToAddIn(enumerator.Current);
        }

        private static IEnumerable<Type> AddInInterfaces(Type hostType) => hostType.GetInterfaces()
            .Where(i => i.Namespace == InteropNamespace).Select(i => AddIn.GetType(i.FullName));

        public bool CanCastTo(Type type, object o) => type.IsInstanceOfType(target) || AddInInterfaces(target.GetType()).Contains(type);

        public override IMessage Invoke(IMessage message)
        {
            IMethodCallMessage call = (IMethodCallMessage)message;
            MethodInfo method = target.GetType().GetMethods()
                .First(m => m.Name == call.MethodName && m.GetParameters().Length == call.ArgCount);
            ParameterInfo[] parameters = method.GetParameters();
            object[] args = call.Args.Select((arg, i) => ToHostArgument(ToHost(arg), parameters[i].ParameterType)).ToArray();
            try
            {
                return new ReturnMessage(ToAddIn(method.Invoke(target, args)), null, 0, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException ex)
            {
                return new ReturnMessage(ex.InnerException, call);
            }
        }

        /// <summary>
        /// The add-in's enums and event handlers become the host's same-named ones; an optional
        /// argument left out (Missing) becomes null, which reflection would otherwise refuse.
        /// </summary>
        private static object ToHostArgument(object arg, Type type)
        {
            if (arg == Missing.Value)
                return null;
            if (arg is Enum)
                return Enum.ToObject(type, Convert.ToInt32(arg));
            if (arg is Delegate handler && !type.IsInstanceOfType(handler))
                return Delegate.CreateDelegate(type, handler.Target, handler.Method);
            return arg;
        }
    }
}
