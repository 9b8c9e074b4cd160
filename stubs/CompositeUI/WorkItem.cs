// Stand-in for the Composite UI Application Block WorkItem: a scope of services, items, views, commands and sites.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;

namespace Microsoft.Practices.CompositeUI
{
    public partial class WorkItem : IDisposable
    {
        private WorkItem _parent;
        private EventTopicCollection _eventTopics;
        private bool _disposed;

        public WorkItem()
        {
            Services = new ServiceCollection(this);
            Items = new ManagedObjectCollection<object>(this, null);
            SmartParts = new ManagedObjectCollection<object>(this, null);
            WorkItems = new ManagedObjectCollection<WorkItem>(this, null);
            Workspaces = new ManagedObjectCollection<IWorkspace>(this, w => w.Workspaces);
            Commands = new CommandCollection(this);
            UIExtensionSites = new UIExtensionSiteCollection(this);
            State = new State();
        }

        public string ID { get; private set; }

        public WorkItem Parent => _parent;

        public WorkItem RootWorkItem => _parent == null ? this : _parent.RootWorkItem;

        public ServiceCollection Services { get; private set; }

        public ManagedObjectCollection<object> Items { get; private set; }

        public ManagedObjectCollection<object> SmartParts { get; private set; }

        public ManagedObjectCollection<WorkItem> WorkItems { get; private set; }

        public ManagedObjectCollection<IWorkspace> Workspaces { get; private set; }

        public CommandCollection Commands { get; private set; }

        public UIExtensionSiteCollection UIExtensionSites { get; private set; }

        public State State { get; private set; }

        /// <summary>Topics live in the root work item, so they are application-wide.</summary>
        public EventTopicCollection EventTopics
        {
            get
            {
                var root = RootWorkItem;
                return root._eventTopics ?? (root._eventTopics = new EventTopicCollection());
            }
        }

        /// <summary>Runs the build-up on an object that already exists (injection, handlers, events).</summary>
        public object BuildUp(object obj) => BuildUpCore(obj, null);

        protected virtual void OnBuiltUp(string id)
        {
        }

        public virtual void Run()
        {
        }

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }
            _disposed = true;
            foreach (var child in WorkItems.Select(kv => kv.Value).ToList())
            {
                child.Dispose();
            }
            foreach (var entry in _teardowns.ToList())
            {
                entry.Value();
            }
            _teardowns.Clear();
            if (_parent != null)
            {
                _parent.WorkItems.Remove(this);
            }
        }

        internal void InitializeRoot() => BuildUpCore(this, "RootWorkItem");
    }

    /// <summary>Per-WorkItem bag of values; an absent key reads as null.</summary>
    public class State
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public object this[string key]
        {
            get
            {
                object value;
                return _values.TryGetValue(key, out value) ? value : null;
            }
            set { _values[key] = value; }
        }
    }

    public abstract class ModuleInit
    {
        public virtual void Load()
        {
        }

        public virtual void AddServices()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property)]
    public class ServiceDependencyAttribute : Attribute
    {
        public ServiceDependencyAttribute() => Required = true;

        public bool Required { get; set; }

        public Type Type { get; set; }
    }

    public class ServiceMissingException : Exception
    {
        public ServiceMissingException(string message)
            : base(message)
        {
        }
    }
}
