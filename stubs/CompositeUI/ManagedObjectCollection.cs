// Stand-in for the Composite UI Application Block ManagedObjectCollection: items by id, built up by their WorkItem.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Microsoft.Practices.CompositeUI
{
    public class ManagedObjectCollection<TItem> : IEnumerable<KeyValuePair<string, TItem>>
    {
        private readonly WorkItem _owner;
        private readonly Func<WorkItem, ManagedObjectCollection<TItem>> _inParent;
        private readonly Dictionary<string, TItem> _items = new Dictionary<string, TItem>();
        private readonly Dictionary<string, EventHandler> _disposedHandlers = new Dictionary<string, EventHandler>();

        /// <param name="inParent">When given, look-ups by id go on to the same collection of the parents.</param>
        internal ManagedObjectCollection(WorkItem owner, Func<WorkItem, ManagedObjectCollection<TItem>> inParent)
        {
            _owner = owner;
            _inParent = inParent;
        }

        public TItem this[string id] => Get(id);

        public int Count => _items.Count;

        public TItem Get(string id)
        {
            TItem item;
            if (id != null && _items.TryGetValue(id, out item))
            {
                return item;
            }
            return _inParent != null && _owner.Parent != null ? _inParent(_owner.Parent).Get(id) : default(TItem);
        }

        public T Get<T>(string id)
        {
            var item = Get(id);
            return item is T ? (T)(object)item : default(T);
        }

        public T AddNew<T>() where T : TItem
        {
            return AddNew<T>(null);
        }

        public T AddNew<T>(string id) where T : TItem
        {
            return (T)AddNewCore(typeof(T), id);
        }

        public void Add(TItem item) => Add(item, null);

        public void Add(TItem item, string id)
        {
            id = CheckId(id);
            _owner.BuildUpCore(item, id);
            Register(item, id);
        }

        public bool Contains(object item) => _items.Values.Any(v => ReferenceEquals(v, item));

        public void Remove(TItem item)
        {
            var id = _items.FirstOrDefault(kv => ReferenceEquals(kv.Value, item)).Key;
            if (id == null)
            {
                return;
            }
            _items.Remove(id);
            EventHandler handler;
            if (_disposedHandlers.TryGetValue(id, out handler))
            {
                ((IComponent)item).Disposed -= handler;
                _disposedHandlers.Remove(id);
            }
            _owner.TearDown(item);
        }

        public ICollection<T> FindByType<T>() => _items.Values.OfType<T>().ToList();

        public IEnumerator<KeyValuePair<string, TItem>> GetEnumerator() => _items.ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal object AddNewCore(Type type, string id)
        {
            id = CheckId(id);
            var item = (TItem)_owner.BuildNew(type, id);
            Register(item, id);
            return item;
        }

        private string CheckId(string id)
        {
            if (id != null && _items.ContainsKey(id))
            {
                throw new ArgumentException("An item with id '" + id + "' is already in this collection.");
            }
            return id ?? WorkItem.NewId();
        }

        // A component that gets disposed (a closed view) leaves the collection by itself.
        private void Register(TItem item, string id)
        {
            _items.Add(id, item);
            var component = item as IComponent;
            if (component != null)
            {
                EventHandler handler = (s, e) => Remove(item);
                _disposedHandlers.Add(id, handler);
                component.Disposed += handler;
            }
        }
    }
}
