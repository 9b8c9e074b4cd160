// Stand-in for the Composite UI Application Block ServiceCollection: one service per type, looked up through the parents.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.CompositeUI
{
    public class ServiceCollection
    {
        private readonly WorkItem _owner;
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

        internal ServiceCollection(WorkItem owner) => _owner = owner;

        public T Get<T>() => Get<T>(false);

        public T Get<T>(bool ensureExists)
        {
            var service = Get(typeof(T), ensureExists);
            return service is T ? (T)service : default(T);
        }

        public object Get(Type serviceType) => Get(serviceType, false);

        public object Get(Type serviceType, bool ensureExists)
        {
            for (var workItem = _owner; workItem != null; workItem = workItem.Parent)
            {
                object service;
                if (workItem.Services._services.TryGetValue(serviceType, out service))
                {
                    return service;
                }
            }
            if (ensureExists)
            {
                throw new ServiceMissingException("No service of type " + serviceType.FullName + " is registered.");
            }
            return null;
        }

        public void Add<T>(T service) => Add(typeof(T), service);

        public void Add(Type serviceType, object service)
        {
            if (_services.ContainsKey(serviceType))
            {
                throw new ArgumentException("A service of type " + serviceType.FullName + " is already registered in this WorkItem.");
            }
            _services.Add(serviceType, service);
        }

        public TService AddNew<TService>()
        {
            var service = (TService)_owner.BuildNew(typeof(TService), null);
            Add(service);
            return service;
        }

        public void Remove<T>() => Remove(typeof(T));

        public void Remove(Type serviceType) => _services.Remove(serviceType);

        public bool Contains<T>() => Contains(typeof(T));

        /// <summary>
        /// Only this work item is checked here, unlike CAB, whose Contains also looks through the
        /// parent work items and whose ContainsLocal checks the work item alone.
        /// </summary>
        public bool Contains(Type serviceType) => _services.ContainsKey(serviceType);
    }
}
