// Stand-in for the Composite UI Application Block application classes: root WorkItem, built-in services, shell, modules.
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.UIElements;

namespace Microsoft.Practices.CompositeUI.WinForms
{
    public abstract class CabApplication<TWorkItem> where TWorkItem : WorkItem, new()
    {
        public TWorkItem RootWorkItem { get; private set; }

        protected virtual string CatalogFilePath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProfileCatalog.xml");

        public void Run()
        {
            Build();
            Start();
        }

        /// <summary>Root WorkItem, built-in services, the application's services, the shell, then the modules.</summary>
        public void Build()
        {
            RootWorkItem = new TWorkItem();
            RootWorkItem.InitializeRoot();
            AddBuiltInServices();
            AddServices();
            CreateShell();
            RootWorkItem.Services.Get<IModuleLoaderService>(true).Load(RootWorkItem, CatalogFilePath);
            RootWorkItem.Run();
        }

        protected abstract void Start();

        /// <summary>Registers the UI element adapter catalog (with the Windows Forms menu adapters) and the module loader.</summary>
        protected virtual void AddBuiltInServices()
        {
            // Only the adapter catalog and the module loader are registered here; CAB's
            // application base also adds other built-in services, such as its module enumerator
            // and authentication service.
            var catalog = new UIElementAdapterFactoryCatalog();
            catalog.RegisterFactory(new ToolStripAdapterFactory());
            RootWorkItem.Services.Add<IUIElementAdapterFactoryCatalog>(catalog);
            RootWorkItem.Services.Add<IModuleLoaderService>(new ModuleLoaderService());
        }

        protected virtual void AddServices()
        {
        }

        internal virtual void CreateShell()
        {
        }
    }

    public abstract class FormShellApplication<TWorkItem, TShell> : CabApplication<TWorkItem>
        where TWorkItem : WorkItem, new()
        where TShell : Form
    {
        public TShell Shell { get; private set; }

        internal override void CreateShell()
        {
            Shell = RootWorkItem.Items.AddNew<TShell>();
            AfterShellCreated();
        }

        protected virtual void AfterShellCreated()
        {
        }

        protected override void Start() => Application.Run(Shell);
    }

    /// <summary>Menu sites: a ToolStrip/MenuStrip, an item collection or a drop-down item takes ToolStripItems.</summary>
    internal class ToolStripAdapterFactory : IUIElementAdapterFactory
    {
        public bool Supports(object uiElement) => uiElement is ToolStrip || uiElement is ToolStripItemCollection || uiElement is ToolStripDropDownItem;

        public IUIElementAdapter GetAdapter(object uiElement)
        {
            var strip = uiElement as ToolStrip;
            var dropDown = uiElement as ToolStripDropDownItem;
            return new ToolStripItemsAdapter(strip != null ? strip.Items
                : dropDown != null ? dropDown.DropDownItems : (ToolStripItemCollection)uiElement);
        }

        private class ToolStripItemsAdapter : IUIElementAdapter
        {
            private readonly ToolStripItemCollection _items;

            public ToolStripItemsAdapter(ToolStripItemCollection items) => _items = items;

            public object Add(object uiElement)
            {
                _items.Add((ToolStripItem)uiElement);
                return uiElement;
            }

            public void Remove(object uiElement) => _items.Remove((ToolStripItem)uiElement);
        }
    }
}
