// Stand-in for the Composite UI Application Block UI extension sites: named places that modules add menu and ribbon entries to.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.CompositeUI.UIElements
{
    public interface IUIElementAdapter
    {
        object Add(object uiElement);

        void Remove(object uiElement);
    }

    public interface IUIElementAdapterFactory
    {
        bool Supports(object uiElement);

        IUIElementAdapter GetAdapter(object uiElement);
    }

    public interface IUIElementAdapterFactoryCatalog
    {
        void RegisterFactory(IUIElementAdapterFactory factory);

        IUIElementAdapterFactory GetFactory(object uiElement);
    }

    public class UIElementAdapterFactoryCatalog : IUIElementAdapterFactoryCatalog
    {
        private readonly List<IUIElementAdapterFactory> _factories = new List<IUIElementAdapterFactory>();

        public void RegisterFactory(IUIElementAdapterFactory factory) => _factories.Add(factory);

        /// <summary>The latest registered factory that supports the element, or null.</summary>
        public IUIElementAdapterFactory GetFactory(object uiElement)
        {
            for (var i = _factories.Count - 1; i >= 0; i--)
            {
                if (_factories[i].Supports(uiElement))
                {
                    return _factories[i];
                }
            }
            return null;
        }
    }

    public class UIExtensionSiteCollection
    {
        private readonly WorkItem _owner;
        private readonly Dictionary<string, UIExtensionSite> _sites = new Dictionary<string, UIExtensionSite>();

        internal UIExtensionSiteCollection(WorkItem owner) => _owner = owner;

        /// <summary>The site of that name in this WorkItem or a parent; throws when there is none.</summary>
        public UIExtensionSite this[string siteName]
        {
            get
            {
                var site = Find(siteName);
                if (site == null)
                {
                    throw new ArgumentException("No UI extension site named '" + siteName + "' is registered.");
                }
                return site;
            }
        }

        public bool Contains(string siteName) => Find(siteName) != null;

        public void RegisterSite(string siteName, object uiElement)
        {
            var catalog = _owner.Services.Get<IUIElementAdapterFactoryCatalog>(true);
            var factory = catalog.GetFactory(uiElement);
            if (factory == null)
            {
                throw new ArgumentException("No UI element adapter supports " + uiElement.GetType().FullName + ".");
            }
            RegisterSite(siteName, factory.GetAdapter(uiElement));
        }

        public void RegisterSite(string siteName, IUIElementAdapter adapter)
        {
            if (Contains(siteName))
            {
                throw new ArgumentException("A UI extension site named '" + siteName + "' is already registered.");
            }
            _sites.Add(siteName, new UIExtensionSite(adapter));
        }

        private UIExtensionSite Find(string siteName)
        {
            for (var workItem = _owner; workItem != null; workItem = workItem.Parent)
            {
                UIExtensionSite site;
                if (workItem.UIExtensionSites._sites.TryGetValue(siteName, out site))
                {
                    return site;
                }
            }
            return null;
        }
    }

    public class UIExtensionSite
    {
        private readonly IUIElementAdapter _adapter;
        private readonly List<object> _elements = new List<object>();

        internal UIExtensionSite(IUIElementAdapter adapter) => _adapter = adapter;

        public int Count => _elements.Count;

        public TElement Add<TElement>(TElement uiElement)
        {
            _adapter.Add(uiElement);
            _elements.Add(uiElement);
            return uiElement;
        }

        public void Remove(object uiElement)
        {
            if (_elements.Remove(uiElement))
            {
                _adapter.Remove(uiElement);
            }
        }
    }
}
