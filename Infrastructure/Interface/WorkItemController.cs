/*
 * Base class for module controllers that reach the shell only through the injected WorkItem. Views
 * go in as smart parts and are shown in named workspaces. Menu entries, ribbon pages and ribbon
 * groups are added to named UI extension sites. Ribbon sites are chained, so a page registered
 * under a site name becomes the site its groups are added to.
 */
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using Microsoft.Practices.CompositeUI;
using ObdaRex.Infrastructure.Interface.Constants;

namespace ObdaRex.Infrastructure.Interface
{
    /// <summary>
    /// Base of the module controllers: holds the module's work item and opens views in the
    /// shell's workspaces.
    /// </summary>
    public abstract class WorkItemController
    {
        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        public virtual void Run()
        {
        }

        /// <summary>
        /// Shows the view kept under viewId, creating it the first time.
        /// </summary>
        protected TView ShowViewInWorkspace<TView>(string viewId, string workspaceName) where TView : class
        {
            // Repeated calls with one viewId show the same instance.
            TView view = WorkItem.SmartParts.Get<TView>(viewId) ?? WorkItem.SmartParts.AddNew<TView>(viewId);
            WorkItem.Workspaces[workspaceName].Show(view);
            return view;
        }

        protected TView ShowViewInWorkspace<TView>(string workspaceName) where TView : class
        {
            // Each call creates and shows a new view under a generated id.
            TView view = WorkItem.SmartParts.AddNew<TView>();
            WorkItem.Workspaces[workspaceName].Show(view);
            return view;
        }

        protected void RegisterMenuItem(ToolStripMenuItem item)
        {
            WorkItem.UIExtensionSites[UIExtensionSiteNames.MainMenu].Add(item);
        }

        /// <summary>
        /// The page is registered as site pageSiteName, so RegisterRibbonPageGroupItem with that
        /// name must come after this call.
        /// </summary>
        protected void RegisterRibbonPageItem(string caption, string pageSiteName)
        {
            var page = new RibbonPage(caption);
            WorkItem.UIExtensionSites[UIExtensionSiteNames.RibbonBar].Add(page);
            WorkItem.UIExtensionSites.RegisterSite(pageSiteName, page);
        }

        protected void RegisterRibbonPageGroupItem(string caption, string pageSiteName, string groupSiteName)
        {
            var group = new RibbonPageGroup(caption);
            WorkItem.UIExtensionSites[pageSiteName].Add(group);
            WorkItem.UIExtensionSites.RegisterSite(groupSiteName, group);
        }
    }
}
