using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using CABDevExpress;
using CABDevExpress.Workspaces;
using ExtraComponents.ExchangeData;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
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
            LoadMarketData();
        }

        /// <summary>The market data the modules read: the back office's stock table, in the feed client and the root state.</summary>
        private void LoadMarketData()
        {
            List<StockInfor> stocks = _adapter.GetDataFromBoReturnDataTable("GET_STOCK_LIST", "HT4B", new string[0], new object[0])
                .Rows.Cast<DataRow>().Select(r => new StockInfor
                {
                    Symbol = (string)r["SYMBOL"], Name = (string)r["NAME"], Exchange = (string)r["EXCHANGE"],
                    ReferencePrice = (decimal)r["REFPRICE"], CeilingPrice = (decimal)r["CEILPRICE"],
                    FloorPrice = (decimal)r["FLOORPRICE"], MatchPrice = (decimal)r["MATCHPRICE"]
                }).ToList();
            SignalClientService.Load(stocks);
            RootWorkItem.State["STOCKINFOR"] = stocks.ToDictionary(s => s.Symbol);
            RootWorkItem.State["STOCKLIST"] = stocks.Select(s => new StockList { Symbol = s.Symbol, Name = s.Name, Exchange = s.Exchange }).ToList();
            RootWorkItem.Services.Add(new IMClientService());
        }

        protected override void AfterShellCreated()
        {
            base.AfterShellCreated();
            RootWorkItem.UIExtensionSites.RegisterSite(UIExtensionSiteNames.MainMenu, Shell.MainMenuStrip);
            RootWorkItem.UIExtensionSites.RegisterSite(UIExtensionSiteNames.RibbonBar, Shell.Ribbon);
            RootWorkItem.Workspaces.Add(Shell.TabWorkspace, WorkspaceNames.TabWorkspace);
            RootWorkItem.Workspaces.Add(Shell.DockWorkspace, WorkspaceNames.DockManagerWorkspace);
            RootWorkItem.Workspaces.Add(new XtraWindowWorkspace(Shell), WorkspaceNames.ModalWindows);
            // The main window opens on the customer's summary: the command is held by the root before
            // the Account module attaches its handler, and fired once the window is shown.
            Command customerSummary = RootWorkItem.Commands["CustomerSummary"];
            Shell.Load += (sender, e) => customerSummary.Execute();
        }
    }
}
