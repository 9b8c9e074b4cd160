// Stand-in for ObjectBuilder's build-up as the Composite UI Application Block WorkItem runs it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.CompositeUI
{
    public partial class WorkItem
    {
        private const BindingFlags PublicInstance = BindingFlags.Public | BindingFlags.Instance;

        // Undo actions per built-up object (command handlers, publications, subscriptions, [CreateNew] children).
        private readonly List<KeyValuePair<object, Action>> _teardowns = new List<KeyValuePair<object, Action>>();

        internal static string NewId() => Guid.NewGuid().ToString();

        /// <summary>Constructs an object of the type and builds it up in this work item.</summary>
        internal object BuildNew(Type type, string id)
        {
            var ctors = type.GetConstructors();
            var ctor = ctors.FirstOrDefault(c => c.IsDefined(typeof(InjectionConstructorAttribute), true))
                       ?? (ctors.Length == 1 ? ctors[0] : ctors.FirstOrDefault(c => c.GetParameters().Length == 0));
            if (ctor == null)
            {
                throw new InvalidOperationException("No constructor to build " + type.FullName + ".");
            }
            var args = ctor.GetParameters().Select(ResolveParameter).ToArray();
            return BuildUpCore(Invoke(() => ctor.Invoke(args)), id);
        }

        internal object BuildUpCore(object obj, string id)
        {
            var type = obj.GetType();
            var workItem = obj as WorkItem;
            if (workItem != null)
            {
                if (workItem != this)
                {
                    workItem._parent = this;
                }
                workItem.ID = workItem.ID ?? id ?? NewId();
            }

            var properties = type.GetProperties(PublicInstance).Where(p => p.GetIndexParameters().Length == 0).ToList();
            foreach (var property in properties)
            {
                var dependency = (ServiceDependencyAttribute)Attribute.GetCustomAttribute(property, typeof(ServiceDependencyAttribute), true);
                if (dependency != null)
                {
                    SetProperty(obj, property, Resolve(dependency.Type ?? property.PropertyType, dependency.Required, property.Name));
                }
            }
            foreach (var property in properties.Where(p => Attribute.IsDefined(p, typeof(CreateNewAttribute), true)))
            {
                var child = Items.AddNewCore(property.PropertyType, null);
                AddTeardown(obj, () => Items.Remove(child));
                SetProperty(obj, property, child);
            }

            foreach (var method in type.GetMethods(PublicInstance))
            {
                foreach (CommandHandlerAttribute attribute in Attribute.GetCustomAttributes(method, typeof(CommandHandlerAttribute), true))
                {
                    var handler = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), obj, method);
                    var command = Commands[attribute.CommandName];
                    command.ExecuteAction += handler;
                    AddTeardown(obj, () => command.ExecuteAction -= handler);
                }
                foreach (EventSubscriptionAttribute attribute in Attribute.GetCustomAttributes(method, typeof(EventSubscriptionAttribute), true))
                {
                    AddTeardown(obj, EventTopics[attribute.Topic].AddSubscription(obj, method, this, attribute.ThreadOption));
                }
            }
            foreach (var eventInfo in type.GetEvents(PublicInstance))
            {
                foreach (EventPublicationAttribute attribute in Attribute.GetCustomAttributes(eventInfo, typeof(EventPublicationAttribute), true))
                {
                    AddTeardown(obj, EventTopics[attribute.Topic].AddPublication(obj, eventInfo, this, attribute.Scope));
                }
            }

            if (workItem != null)
            {
                workItem.OnBuiltUp(workItem.ID);
            }
            return obj;
        }

        /// <summary>Removes the object's command handlers, publications, subscriptions and [CreateNew] children.</summary>
        internal void TearDown(object obj)
        {
            var entries = _teardowns.Where(e => ReferenceEquals(e.Key, obj)).ToList();
            _teardowns.RemoveAll(e => ReferenceEquals(e.Key, obj));
            foreach (var entry in entries)
            {
                entry.Value();
            }
        }

        private void AddTeardown(object obj, Action undo) => _teardowns.Add(new KeyValuePair<object, Action>(obj, undo));

        private object ResolveParameter(ParameterInfo parameter)
        {
            if (parameter.IsDefined(typeof(CreateNewAttribute), true))
            {
                return Items.AddNewCore(parameter.ParameterType, null);
            }
            var dependency = (ServiceDependencyAttribute)Attribute.GetCustomAttribute(parameter, typeof(ServiceDependencyAttribute), true);
            return Resolve(dependency == null || dependency.Type == null ? parameter.ParameterType : dependency.Type,
                dependency == null || dependency.Required, parameter.Name);
        }

        private object Resolve(Type type, bool required, string name)
        {
            if (type.IsInstanceOfType(this))
            {
                return this;
            }
            var service = Services.Get(type);
            if (service == null && required)
            {
                throw new ServiceMissingException("No service of type " + type.FullName + " for '" + name + "'.");
            }
            return service;
        }

        private static void SetProperty(object obj, PropertyInfo property, object value)
        {
            var setter = property.GetSetMethod(true)
                         ?? property.DeclaringType.GetProperty(property.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)?.GetSetMethod(true);
            if (setter != null)
            {
                Invoke(() => setter.Invoke(obj, new[] { value }));
            }
        }

        // Rethrows what the reflected call threw instead of a TargetInvocationException.
        internal static object Invoke(Func<object> call)
        {
            try
            {
                return call();
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
