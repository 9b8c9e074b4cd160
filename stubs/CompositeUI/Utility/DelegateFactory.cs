// Stand-in helper of the Composite UI Application Block: handlers for events of any delegate type.
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Microsoft.Practices.CompositeUI.Utility
{
    internal static class DelegateFactory
    {
        /// <summary>Makes a delegate of the event's exact type that passes (sender, args) to the action.</summary>
        internal static Delegate Create(Type delegateType, Action<object, EventArgs> action)
        {
            var parameters = delegateType.GetMethod("Invoke").GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression sender = parameters.Length > 0
                ? (Expression)Expression.Convert(parameters[0], typeof(object))
                : Expression.Constant(null);
            Expression args = parameters.Length > 1
                ? (Expression)Expression.TypeAs(Expression.Convert(parameters[1], typeof(object)), typeof(EventArgs))
                : Expression.Constant(null, typeof(EventArgs));
            var body = Expression.Invoke(Expression.Constant(action), sender, args);
            return Expression.Lambda(delegateType, body, parameters).Compile();
        }
    }
}
