using System.IO;
using CABDevExpress;
using CABDevExpress.Workspaces;
using Microsoft.Practices.CompositeUI;
using ObdaRex.Infrastructure.Interface.Constants;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Shell
{
    /// <summary>
    /// The CAB application: the root work item holds the back-office adapter, the menu and
    /// ribbon sites and the workspaces before the catalog's modules are loaded.
    /// </summary>
    public class ShellApplication : XtraFormShellApplication<WorkItem, ShellForm>
    {
        private readonly IObdaRexAdapter _adapter;

        public ShellApplication(IObdaRexAdapter adapter)
        {
            _adapter = adapter;
        }

        protected override string CatalogFilePath
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(ShellApplication).Assembly.Location), "ProfileCatalog.xml"); }
        }

        protected override void AddServices()
        {
            base.AddServices();
            RootWorkItem.Services.Add<IObdaRexAdapter>(_adapter);
        }

        protected override void AfterShellCreated()
        {
            base.AfterShellCreated();
            RootWorkItem.UIExtensionSites.RegisterSite(UIExtensionSiteNames.MainMenu, Shell.MainMenuStrip);
            RootWorkItem.UIExtensionSites.RegisterSite(UIExtensionSiteNames.RibbonBar, Shell.Ribbon);
            RootWorkItem.Workspaces.Add(Shell.TabWorkspace, WorkspaceNames.TabWorkspace);
            RootWorkItem.Workspaces.Add(Shell.DockWorkspace, WorkspaceNames.DockManagerWorkspace);
            RootWorkItem.Workspaces.Add(new XtraWindowWorkspace(Shell), WorkspaceNames.ModalWindows);
        }
    }
}
