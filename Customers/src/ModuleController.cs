/*
 * Sets up the customer module of a CompositeUI (CAB) shell when its controller runs. It first
 * registers a group of data services that all wrap one shared adapter taken from the work item. It
 * then adds a drop-down menu and two ribbon pages whose items invoke named commands. Handler
 * methods, matched to those commands by string name, write a tab index into the work item's shared
 * state under "StateCustomerInfoSelectedTab" and show a view, or open a web page in the shell. Two
 * event-broker subscriptions react to events published elsewhere, one of them reusing the
 * SMS-service view.
 */
using System;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaRex.AppResources;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.Customers;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using CABExtension;
using System.Windows.Forms;
using System.Diagnostics;
using ToolStripSeparator = System.Windows.Forms.ToolStripSeparator;
using System.Drawing;
using ObdaRex.Customers.Properties;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Library.Helpers;
using WorkItem = Microsoft.Practices.CompositeUI.WorkItem;

namespace ObdaRex.Customers
{
    /// <summary>
    /// Module controller for the customer area. It is driven by the base WorkItemController, which
    /// calls Run. Its command handlers are found through the [CommandHandler] attributes, so every
    /// string passed to WorkItem.Commands[...] in this class must be spelled exactly like the
    /// attribute on the handler that should answer it.
    /// </summary>
    public class ModuleController : WorkItemController
    {
        /// <summary>
        /// Entry point the base controller calls when the module starts. It does no UI work beyond
        /// registering invokers. No view is created here; views only appear when a command fires
        /// later.
        /// </summary>
        public override void Run()
        {
            // Runs first, so every service interface is already registered in this work item
            // before any menu item or ribbon button exists that could trigger a view.
            AddServices();
            // Only builds menu and ribbon entries and binds them to commands. The views themselves
            // are created on demand by the handlers further down.
            AddViews();
        }

        /// <summary>
        /// Registers the customer data services in this work item. All of them wrap the one
        /// IObdaRexAdapter taken from the services collection, so they share its connection and
        /// state.
        /// </summary>
        private void AddServices()
        {            
            // One adapter instance is fetched once and handed to every service constructor below.
            // They all share it, so any state the adapter keeps is seen by all of them.
            IObdaRexAdapter obdaRexAdapter = this.WorkItem.Services.Get<IObdaRexAdapter>();
            // Each pair removes whatever is registered in this work item under the interface and
            // then adds a new instance. CAB's service collection rejects a second registration of
            // the same type, so the Remove keeps the Add from failing if one is already present.
            // Keep this Remove/Add order when adding new services.
            WorkItem.Services.Remove<ITransferServices>();
            this.WorkItem.Services.Add<ITransferServices>(new TransferServices(obdaRexAdapter));

            WorkItem.Services.Remove<IValidationServices>();
            this.WorkItem.Services.Add<IValidationServices>(new ValidationServices(obdaRexAdapter));

            WorkItem.Services.Remove<IAdvancedServices>();
            this.WorkItem.Services.Add<IAdvancedServices>(new AdvancedServices(obdaRexAdapter));

            WorkItem.Services.Remove<ICustomerServices>();
            this.WorkItem.Services.Add<ICustomerServices>(new CustomerServices(obdaRexAdapter));

            WorkItem.Services.Remove<ICommonServices>();
            // The namespace-qualified name picks the CommonServices class from the Infrastructure
            // interface services namespace rather than any same-named type reachable through the
            // module's other using directives.
            this.WorkItem.Services.Add<ICommonServices>(new Infrastructure.Interface.Services.CommonServices(obdaRexAdapter));

            WorkItem.Services.Remove<IQueryCashLoanServices>();
            this.WorkItem.Services.Add<IQueryCashLoanServices>(new QueryCashLoanService(obdaRexAdapter));

            WorkItem.Services.Remove<IGetRepaymentService>();
            this.WorkItem.Services.Add<IGetRepaymentService>(new GetRepaymentService(obdaRexAdapter));

            WorkItem.Services.Remove<IRightsHistoryService>();
            this.WorkItem.Services.Add<IRightsHistoryService>(new RightsHistoryService(obdaRexAdapter));

            WorkItem.Services.Remove<IPortfolioService>();
            // Registered under IPortfolioService using the class name PorfolioService as it is
            // spelled; the PortfolioResearch view is shown from this work item later.
            this.WorkItem.Services.Add<IPortfolioService>(new PorfolioService(obdaRexAdapter));

            WorkItem.Services.Remove<ICustomerInfoServices>();
            this.WorkItem.Services.Add<ICustomerInfoServices>(new CustomerInfoServices(obdaRexAdapter));

            WorkItem.Services.Remove<ITermDepositServices>();
            this.WorkItem.Services.Add<ITermDepositServices>(new TermDepositServices(obdaRexAdapter));
        }       

        /// <summary>
        /// Builds a root drop-down menu item with one child per command and hands it to the base
        /// controller. Each child gets the same image and layout settings and is bound to its
        /// command before being attached. The order of the DropDownItems.Add calls at the end, not
        /// the order of creation here, decides what the user sees.
        /// </summary>
        private void ExtendMenu()
        {
            // Customers Menu
            ToolStripMenuItem rootMenu = new ToolStripMenuItem()
                                             {
                                                 TextImageRelation = TextImageRelation.ImageBeforeText,
                                                 DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                                                 ImageScaling = ToolStripItemImageScaling.None,
                                                 Image = Resources.Users,
                                                 Text = Resources.RootMenu
                                             };

            // Text comes from the module's resource file, like the root item's, while most later
            // items use literal captions written in this method.
            ToolStripMenuItem orderStatementMenu = new ToolStripMenuItem()
                                                       {
                                                           TextImageRelation = TextImageRelation.ImageBeforeText,
                                                           DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                                                           ImageScaling = ToolStripItemImageScaling.None,
                                                           Image = Resources.Users,
                                                           Text = Resources.INQUERY_ORDER_HISTORY
                                                       };


            // ToolStripMenuItem raises Click, so that is the event name given to the invoker. The
            // same OrderStatement command also gets a ribbon button invoker in
            // ExtendRibbonControl, and both fire the one handler below.
            WorkItem.Commands["OrderStatement"].AddInvoker(orderStatementMenu, "Click");


            ToolStripMenuItem querryCashLoanMenu = new ToolStripMenuItem()
                                                       {
                                                           TextImageRelation = TextImageRelation.ImageBeforeText,
                                                           DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                                                           ImageScaling = ToolStripItemImageScaling.None,
                                                           Image = Resources.Users,
                                                           Text = Resources.INQUERY_LOAN
                                                       };


            // The command key "QuerryCashLoan" must match the [CommandHandler("QuerryCashLoan")]
            // attribute character for character; the ribbon's cash-loan button uses the same key.
            WorkItem.Commands["QuerryCashLoan"].AddInvoker(querryCashLoanMenu, "Click");

            ToolStripMenuItem rigthPerform = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Tra cứu thực hiện quyền"
            };
            // Bound to GetRightPerform, whose handler sets the shared tab index to 7 before
            // showing RightInfo. The ribbon rights-exercise button reaches the same handler.
            WorkItem.Commands["GetRightPerform"].AddInvoker(rigthPerform, "Click");

            ToolStripMenuItem advanRecord = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Tra cứu ứng trước tiền"
            };
            // Shares the GetAdvanceRecord command with the ribbon's advance-history button, so
            // both set the tab index to 5 and show AdvancedHistory.
            WorkItem.Commands["GetAdvanceRecord"].AddInvoker(advanRecord, "Click");


            ToolStripMenuItem tradeDiary = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Lịch sử giao dịch"
            };
            // GET_TRADE_DIARY is also invoked by the profit/loss button on the investments ribbon
            // page, so this menu entry and that button open the same TradeDiary view.
            WorkItem.Commands["GET_TRADE_DIARY"].AddInvoker(tradeDiary, "Click");


            ToolStripMenuItem customerInfo = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Thông tin khách hàng"
            };
            // The CustomerInfo command is the only one here invoked from the menu and from the
            // first button of the customer ribbon group, and its handler writes tab index 1.
            WorkItem.Commands["CustomerInfo"].AddInvoker(customerInfo, "Click");

            // Tra cứu quyền
            ToolStripMenuItem tCaQ = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Tra cứu quyền"
            };
            // Ca1012 is both the command key and the view type the handler shows; the handler
            // writes no tab index.
            WorkItem.Commands["Ca1012"].AddInvoker(tCaQ, "Click");

            // Tra cứu Margin call
            ToolStripMenuItem tCaMargin = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Tra cứu Margin Call"
            };
            // Routed to OnShowTellerMr0002, which writes tab index 1, the same value
            // OnShowCustomerInfo writes.
            WorkItem.Commands["ShowTellerMr0002"].AddInvoker(tCaMargin, "Click");
           
            // Tra cứu thiếu tiền
            ToolStripMenuItem tCaThieuTien = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Tra cứu thiếu tiền"
            };
            // Shares the LackOfMoney command with the ribbon's debt-balance button even though the
            // two captions differ, so both show the same LackOfMoney view with tab index 4.
            WorkItem.Commands["LackOfMoney"].AddInvoker(tCaThieuTien, "Click");

            // Tra cứu vay
            ToolStripMenuItem tCaCashLoan = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Tra cứu khoản vay"
            };
            // The Ln0002 handler writes tab index 6 to the shared state and calls no
            // ShowViewInWorkspace, so clicking this entry opens nothing by itself.
            WorkItem.Commands["Ln0002"].AddInvoker(tCaCashLoan, "Click");

            // Thông tin KH đến hạn
            ToolStripMenuItem customerExpire = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Danh sách khách hàng đến hạn giao tiền"
            };
            // The key "CustomnerExpire" is matched literally against the handler attribute; its
            // handler is the only one in this class that passes a single argument, "ModalWindows",
            // to ShowViewInWorkspace.
            WorkItem.Commands["CustomnerExpire"].AddInvoker(customerExpire, "Click");

            // Tra cứu lệnh tổng hợp
            ToolStripMenuItem tCaSynthetic = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Tra cứu lệnh tổng hợp"
            };
            // Synthetic shows the CusInfo view and resets the tab index to 0.
            WorkItem.Commands["Synthetic"].AddInvoker(tCaSynthetic, "Click");

            // Phân tích tài khoản
            ToolStripMenuItem accountAnalysis = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Phân tích tài khoản"
            };
            // AccountAnalysis and HomeScreen write no tab index, so the key keeps whatever value
            // the last handler stored.
            WorkItem.Commands["AccountAnalysis"].AddInvoker(accountAnalysis, "Click");

            // Màn hình chính
            ToolStripMenuItem homeScreen = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Màn hình chính"
            };
            WorkItem.Commands["HomeScreen"].AddInvoker(homeScreen, "Click");

            // Đăng ký dịch vụ SMS
            ToolStripMenuItem serviceRegister = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Đăng ký dịch vụ SMS"
            };
            // The key "ServieRegister" is spelled the same in the handler attribute and in the
            // ShowChangeSMSService event subscriber, which both pass it as the view id.
            WorkItem.Commands["ServieRegister"].AddInvoker(serviceRegister, "Click");

            // Tra cứu trạng thái danh mục ký quỹ
            ToolStripMenuItem openPosition = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Tra cứu trạng thái danh mục ký quỹ"
            };
            // Mr0003 and ShowTellerMr0003 are different commands with different views
            // (OpenPosition and MR0003), but both handlers write tab index 2.
            WorkItem.Commands["Mr0003"].AddInvoker(openPosition, "Click");

            // Tra cứu MR0003
            ToolStripMenuItem tellerMr0003 = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Tra cứu MR0003"
            };
            // Bound to the ShowTellerMr0003 command, not Mr0003; swapping the two keys would
            // switch which view each menu entry opens.
            WorkItem.Commands["ShowTellerMr0003"].AddInvoker(tellerMr0003, "Click");

            // Tra cứu LN0001
            ToolStripMenuItem tellerLn0001 = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Tra cứu LN0001"
            };
            // Ln0001 writes tab index 3, the same value the MarginLoan handler writes.
            WorkItem.Commands["Ln0001"].AddInvoker(tellerLn0001, "Click");

            // Đăng ký bán chứng khoán lô lẻ
            ToolStripMenuItem rightSellOddLot = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Đăng ký bán chứng khoán lô lẻ"
            };
            // RightSellOddLot writes no tab index before showing its view.
            WorkItem.Commands["RightSellOddLot"].AddInvoker(rightSellOddLot, "Click");

            // Danh sách ký quỹ T3
            ToolStripMenuItem t3List = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Danh sách ký quỹ T3"
            };
            // T3List writes tab index 4, the same value as LackOfMoney.
            WorkItem.Commands["T3List"].AddInvoker(t3List, "Click");

            // Dữ liệu doanh nghiệp
            ToolStripMenuItem companyData = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Dữ liệu doanh nghiệp"
            };
            // This entry and the next three open web pages through Process.Start in their handlers
            // instead of showing a view in a workspace.
            WorkItem.Commands["CompanyData"].AddInvoker(companyData, "Click");

            // Báo cáo phân tích
            ToolStripMenuItem analysisReport = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Báo cáo phân tích"
            };
            WorkItem.Commands["AnalysisReport"].AddInvoker(analysisReport, "Click");

            // Tin thị trường
            ToolStripMenuItem marketNews = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Tin thị trường"
            };
            WorkItem.Commands["MarketNews"].AddInvoker(marketNews, "Click");

            // Góp ý
            ToolStripMenuItem feedBack = new ToolStripMenuItem()
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                ImageScaling = ToolStripItemImageScaling.None,
                Image = Resources.Users,
                Text = "Góp ý"
            };
            // Last command-bound item created; after this the items are only attached to the root.
            WorkItem.Commands["FeedBack"].AddInvoker(feedBack, "Click");

            // Children appear in the order of these Add calls. This order differs from creation
            // order in one place: tCaSynthetic is added before customerExpire, and tCaCashLoan
            // comes after both, so the Synthetic entry shows above the expiring-customer and loan
            // entries.
            rootMenu.DropDownItems.Add(orderStatementMenu);
            rootMenu.DropDownItems.Add(querryCashLoanMenu);
            rootMenu.DropDownItems.Add(rigthPerform);
            rootMenu.DropDownItems.Add(advanRecord);
            rootMenu.DropDownItems.Add(tradeDiary);
            rootMenu.DropDownItems.Add(customerInfo);
            rootMenu.DropDownItems.Add(tCaQ);
            rootMenu.DropDownItems.Add(tCaMargin);
            rootMenu.DropDownItems.Add(tCaThieuTien);
            rootMenu.DropDownItems.Add(tCaSynthetic);
            rootMenu.DropDownItems.Add(customerExpire);
            rootMenu.DropDownItems.Add(tCaCashLoan);
            rootMenu.DropDownItems.Add(accountAnalysis);
            rootMenu.DropDownItems.Add(homeScreen);
            rootMenu.DropDownItems.Add(serviceRegister);
            rootMenu.DropDownItems.Add(openPosition);
            rootMenu.DropDownItems.Add(tellerMr0003);
            rootMenu.DropDownItems.Add(tellerLn0001);
            rootMenu.DropDownItems.Add(rightSellOddLot);
            rootMenu.DropDownItems.Add(t3List);
            rootMenu.DropDownItems.Add(companyData);
            rootMenu.DropDownItems.Add(analysisReport);
            rootMenu.DropDownItems.Add(marketNews);
            rootMenu.DropDownItems.Add(feedBack);
            // A separator is added as the final child, after all command items, so it sits at the
            // bottom of the drop-down.
            rootMenu.DropDownItems.Add(new ToolStripSeparator());
            // The menu is fully populated before being handed to the base controller's
            // RegisterMenuItem, so it is registered with all of its children already attached.
            RegisterMenuItem(rootMenu);
        }

        /// <summary>
        /// Builds two ribbon pages, each with one group, and fills them with large buttons bound to
        /// commands. All buttons share image index 2 for both sizes. Buttons are added through
        /// UIExtensionSites by group name, and they appear in the order they are added.
        /// </summary>
        private void ExtendRibbonControl()
        {
            // Page registration comes before group registration because each group call names the
            // page it belongs to.
            this.RegisterRibbonPageItem("Tra cứu", "RibbonCustomerPage");
            this.RegisterRibbonPageItem("Danh mục đầu tư", "RibbonInvestmentsPage");
            // The third argument is the site name that the UIExtensionSites lookups below use, so
            // these two group calls must stay ahead of every Add that names
            // "RibbonPageRightsGroup" or "RibbonPageInvestmentsGroup".
            this.RegisterRibbonPageGroupItem("Tra cứu", "RibbonCustomerPage", "RibbonPageRightsGroup");
            this.RegisterRibbonPageGroupItem("Tra cứu", "RibbonInvestmentsPage", "RibbonPageInvestmentsGroup");


            #region "RibbonCustomerPage"

            // Thông tin Khách hàng
            BarButtonItem customerInfo = new BarButtonItem
                                             {
                                                 RibbonStyle = RibbonItemStyles.Large,
                                                 ImageIndex = 2,
                                                 LargeImageIndex = 2,
                                                 Caption =
                                                     "Thông tin khách hàng"
                                             };

            // BarButtonItem raises ItemClick rather than Click, which is why the ribbon invokers
            // use a different event name from the menu ones for the same commands.
            WorkItem.Commands["CustomerInfo"].AddInvoker(customerInfo, "ItemClick");
            // Adding to the extension site places the button in the customer rights group; its
            // position follows the order of these Add calls.
            WorkItem.UIExtensionSites["RibbonPageRightsGroup"].Add(customerInfo);

            // Số dư
            BarButtonItem tottalBalance = new BarButtonItem
            {
                RibbonStyle = RibbonItemStyles.Large,
                ImageIndex = 2,
                LargeImageIndex = 2,
                Caption = "Số dư"
            };

            // Within this class, TottalBalance is invoked only from this ribbon button; the menu
            // has no entry for it.
            WorkItem.Commands["TottalBalance"].AddInvoker(tottalBalance, "ItemClick");
            WorkItem.UIExtensionSites["RibbonPageRightsGroup"].Add(tottalBalance);

            // Tra cứu lệnh
            BarButtonItem orderStatement = new BarButtonItem
            {
                RibbonStyle = RibbonItemStyles.Large,
                ImageIndex = 2,
                LargeImageIndex = 2,
                Caption =
                    "Tra cứu lệnh"
            };

            // Second invoker for OrderStatement; the handler shows the OrderStatement view with no
            // tab index change.
            WorkItem.Commands["OrderStatement"].AddInvoker(orderStatement, "ItemClick");
            WorkItem.UIExtensionSites["RibbonPageRightsGroup"].Add(orderStatement);


            // Lệnh khớp
            BarButtonItem commandHistory = new BarButtonItem
            {
                RibbonStyle = RibbonItemStyles.Large,
                ImageIndex = 2,
                LargeImageIndex = 2,
                Caption =
                    "Lệnh khớp"
            };

            // GetCommandHistory, like the two transaction commands below, has no menu entry and is
            // reached here through the ribbon.
            WorkItem.Commands["GetCommandHistory"].AddInvoker(commandHistory, "ItemClick");
            WorkItem.UIExtensionSites["RibbonPageRightsGroup"].Add(commandHistory);


            // Tra cứu GD tiền
            BarButtonItem cashTransaction = new BarButtonItem
            {
                RibbonStyle = RibbonItemStyles.Large,
                ImageIndex = 2,
                LargeImageIndex = 2,
                Caption =
                    "Giao dịch tiền"
            };

            // The command key GET_CI_TRANSACTION_DETAIL doubles as the view id passed by its
            // handler.
            WorkItem.Commands["GET_CI_TRANSACTION_DETAIL"].AddInvoker(cashTransaction, "ItemClick");
            WorkItem.UIExtensionSites["RibbonPageRightsGroup"].Add(cashTransaction);
            

            // Tra cứu GD CK
            BarButtonItem stockTransaction = new BarButtonItem
            {
                RibbonStyle = RibbonItemStyles.Large,
                ImageIndex = 2,
                LargeImageIndex = 2,
                Caption =
                    "Giao dịch chứng khoán"
            };

            // GET_SE_TRANSACTION_DETAIL follows the same pattern and shows StockTransaction.
            WorkItem.Commands["GET_SE_TRANSACTION_DETAIL"].AddInvoker(stockTransaction, "ItemClick");
            WorkItem.UIExtensionSites["RibbonPageRightsGroup"].Add(stockTransaction);


            // Lịch sử chuyển tiền
            BarButtonItem transferHistory = new BarButtonItem
            {
                RibbonStyle = RibbonItemStyles.Large,
                ImageIndex = 2,
                LargeImageIndex = 2,
                Caption =
                    "Lịch sử chuyển tiền"
            };

            // "GetTranferHistory" must match its handler attribute exactly; it shows
            // TransferHistory.
            WorkItem.Commands["GetTranferHistory"].AddInvoker(transferHistory, "ItemClick");
            WorkItem.UIExtensionSites["RibbonPageRightsGroup"].Add(transferHistory);

            // Lịch sử ứng tiền
            BarButtonItem advancedHistory = new BarButtonItem
            {
                RibbonStyle = RibbonItemStyles.Large,
                ImageIndex = 2,
                LargeImageIndex = 2,
                Caption =
                    "Lịch sử ứng tiền"
            };

            // Same command as the menu's advance-record entry, so both set tab index 5.
            WorkItem.Commands["GetAdvanceRecord"].AddInvoker(advancedHistory, "ItemClick");
            WorkItem.UIExtensionSites["RibbonPageRightsGroup"].Add(advancedHistory);

            // Thực hiện quyền
            BarButtonItem rightsExercise = new BarButtonItem
            {
                RibbonStyle = RibbonItemStyles.Large,
                ImageIndex = 2,
                LargeImageIndex = 2,
                Caption =
                    "Thực hiện quyền"
            };

            WorkItem.Commands["GetRightPerform"].AddInvoker(rightsExercise, "ItemClick");
            WorkItem.UIExtensionSites["RibbonPageRightsGroup"].Add(rightsExercise);

            // Dịch vụ cho vay ký quỹ
            BarButtonItem mortageService = new BarButtonItem
            {
                RibbonStyle = RibbonItemStyles.Large,
                ImageIndex = 2,
                LargeImageIndex = 2,
                Caption =
                    "Dịch vụ cho vay ký quỹ"
            };                       

            // Runs the margin loan handler in this class.
            WorkItem.Commands["MarginLoan"].AddInvoker(mortageService, "ItemClick");
            // MarginLoan is reachable only from this button among the invokers in this class, and
            // its handler writes tab index 3.
            WorkItem.UIExtensionSites["RibbonPageRightsGroup"].Add(mortageService);

            // Dư nợ
            BarButtonItem balanceOfDebt = new BarButtonItem
            {
                RibbonStyle = RibbonItemStyles.Large,
                ImageIndex = 2,
                LargeImageIndex = 2,
                Caption =
                    "Dư nợ"
            };

            // Caption and menu text differ, but the command is the same LackOfMoney key, so both
            // entries land on the same view and tab index 4.
            WorkItem.Commands["LackOfMoney"].AddInvoker(balanceOfDebt, "ItemClick");
            WorkItem.UIExtensionSites["RibbonPageRightsGroup"].Add(balanceOfDebt);

            // Lịch sử vay tiền
            BarButtonItem cashLoan = new BarButtonItem
            {
                RibbonStyle = RibbonItemStyles.Large,
                ImageIndex = 2,
                LargeImageIndex = 2,
                Caption =
                    "Tiền vay"
            };

            // Reuses QuerryCashLoan from the menu; the handler shows QueryCashLoan without
            // touching the tab index.
            WorkItem.Commands["QuerryCashLoan"].AddInvoker(cashLoan, "ItemClick");
            WorkItem.UIExtensionSites["RibbonPageRightsGroup"].Add(cashLoan);

            // Tiền gửi
            BarButtonItem cashSendInQuery = new BarButtonItem
            {
                RibbonStyle = RibbonItemStyles.Large,
                ImageIndex = 2,
                LargeImageIndex = 2,
                Caption =
                    "Tiền gửi"
            };

            // TermDepositInQuery has a matching ITermDepositServices registration in AddServices
            // and is invoked only from here in this class.
            WorkItem.Commands["TermDepositInQuery"].AddInvoker(cashSendInQuery, "ItemClick");
            WorkItem.UIExtensionSites["RibbonPageRightsGroup"].Add(cashSendInQuery);

            // Lịch sử thay đổi thông tin khách hàng
            BarButtonItem historyChangeInfo = new BarButtonItem
            {
                RibbonStyle = RibbonItemStyles.Large,
                ImageIndex = 2,
                LargeImageIndex = 2,
                Caption =
                    "Lịch sử thay đổi thông tin khách hàng"
            };

            // HistoryChangeCusInfo writes tab index 8, the highest value any handler here stores.
            WorkItem.Commands["HistoryChangeCusInfo"].AddInvoker(historyChangeInfo, "ItemClick");
            WorkItem.UIExtensionSites["RibbonPageRightsGroup"].Add(historyChangeInfo);

            #endregion

            #region "RibbonInvestmentPage"

            // Tổng hợp danh mục
            BarButtonItem portfolio = new BarButtonItem
            {
                RibbonStyle = RibbonItemStyles.Large,
                ImageIndex = 2,
                LargeImageIndex = 2,
                Caption =
                    "Tổng hợp danh mục"
            };

            // First button of the investments group, which was registered under the second ribbon
            // page.
            WorkItem.Commands["PortfolioResearch"].AddInvoker(portfolio, "ItemClick");
            WorkItem.UIExtensionSites["RibbonPageInvestmentsGroup"].Add(portfolio);

            // Nhật ký lãi lỗ
            BarButtonItem profitLoss = new BarButtonItem
            {
                RibbonStyle = RibbonItemStyles.Large,
                ImageIndex = 2,
                LargeImageIndex = 2,
                Caption =
                    "Nhật ký lãi/lỗ"
            };

            // Same GET_TRADE_DIARY command as the menu's trade-history entry, so the profit/loss
            // button and that entry open one view.
            WorkItem.Commands["GET_TRADE_DIARY"].AddInvoker(profitLoss, "ItemClick");
            WorkItem.UIExtensionSites["RibbonPageInvestmentsGroup"].Add(profitLoss);


            // Tổng tài sản
            BarButtonItem assetAmount = new BarButtonItem
            {
                RibbonStyle = RibbonItemStyles.Large,
                ImageIndex = 2,
                LargeImageIndex = 2,
                Caption =
                    "Tổng tài sản"
            };

            // GET_NET_ASSET has no menu invoker and shows NetAsset.
            WorkItem.Commands["GET_NET_ASSET"].AddInvoker(assetAmount, "ItemClick");
            WorkItem.UIExtensionSites["RibbonPageInvestmentsGroup"].Add(assetAmount);

            #endregion
        }

        private void ExtendToolStrip()
        {

        }

        // Builds the module's menu and ribbon entries.
        private void AddViews()
        {
            // The menu is built before the ribbon; the two do not depend on each other, but both
            // rely on the command handlers already being known to the work item.
            ExtendMenu();
            ExtendRibbonControl();
        }

        /// <summary>
        /// Register command to expire customer
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("CustomnerExpire")]
        public void OnShowCustomerExpire(object sender, EventArgs e)
        {
            // The tab index is stored before ShowViewInWorkspace so that the value is already in
            // the shared state when the view is shown. Here it is 0, the same as the Synthetic
            // handler.
            WorkItem.State["StateCustomerInfoSelectedTab"] = 0;
            // The one-argument overload is given "ModalWindows", unlike every other handler, which
            // passes a view id plus "TabWorkspace".
            ShowViewInWorkspace<CustomerExpireMoney>("ModalWindows");
        }

        /// <summary>
        /// Register command for Tra cứu khoản vay
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("Ln0002")]
        public void OnShowLn0002(object sender, EventArgs e)
        {
            // Stores 6 and returns without showing a view; any other handler that runs afterwards
            // overwrites the value.
            WorkItem.State["StateCustomerInfoSelectedTab"] = 6;
        }

        /// <summary>
        /// Register command for Customer Information
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("CustomerInfo")]
        public void OnShowCustomerInfo(object sender, EventArgs e)
        {
            // Writes 1, then shows GeneralAccountInformation under the id "CustomerInfo" in the
            // tab workspace.
            WorkItem.State["StateCustomerInfoSelectedTab"] = 1;
            ShowViewInWorkspace<GeneralAccountInformation>("CustomerInfo", "TabWorkspace");
        }

        /// <summary>
        /// Register command for Portfolio Research
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("PortfolioResearch")]
        public void OnShowPortfolioResearch(object sender, EventArgs e)
        {
            // No tab index is written here, so the stored value stays as the previous handler left
            // it.
            ShowViewInWorkspace<Portfolio>("PortfolioResearch", "TabWorkspace");
        }

        /// <summary>
        /// Register command for Account Analysis
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("AccountAnalysis")]
        public void OnShowAccountAnalysis(object sender, EventArgs e)
        {
            // Like PortfolioResearch, this handler leaves the shared tab index unchanged.
            ShowViewInWorkspace<AccountAnalysis>("AccountAnalysis", "TabWorkspace");
        }

        /// <summary>
        /// Register command for History Change CusInfo
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("HistoryChangeCusInfo")]
        public void OnShowHistoryChangeCusInfo(object sender, EventArgs e)
        {
            // Writes 8 before showing the change-history view.
            WorkItem.State["StateCustomerInfoSelectedTab"] = 8;
            ShowViewInWorkspace<HistoryChangeCusInfo>("HistoryChangeCusInfo", "TabWorkspace");
        }

        /// <summary>
        /// Register command to perform rights.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("GetRightPerform")]
        public void OnShowRightPerform(object sender, EventArgs e)
        {
            // Writes 7; the id passed matches the command key, a convention shared by every
            // tab-workspace handler in this class.
            WorkItem.State["StateCustomerInfoSelectedTab"] = 7;
            ShowViewInWorkspace<RightInfo>("GetRightPerform", "TabWorkspace");
        }

        /// <summary>
        /// Register command to get advanced history
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("GetAdvanceRecord")]
        public void OnShowAdvancedHistory(object sender, EventArgs e)
        {
            // Writes 5 and shows AdvancedHistory under the GetAdvanceRecord id.
            WorkItem.State["StateCustomerInfoSelectedTab"] = 5;
            ShowViewInWorkspace<AdvancedHistory>("GetAdvanceRecord", "TabWorkspace");
        }

        /// <summary>
        /// Register command to show homescreen
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        [CommandHandler("HomeScreen")]
        public void OnShowHomeScreen(object sender, EventArgs e)
        {
            // Leaves the shared tab index untouched before showing HomeScreen.
            ShowViewInWorkspace<HomeScreen>("HomeScreen", "TabWorkspace");
        }

        /// <summary>
        /// Register Tra cứu lênh tổng hợp command
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        [CommandHandler("Synthetic")]
        public void OnShowSynthetic(object sender, EventArgs e)
        {
            // Resets the index to 0 and shows CusInfo under the Synthetic id.
            WorkItem.State["StateCustomerInfoSelectedTab"] = 0;
            ShowViewInWorkspace<CusInfo>("Synthetic", "TabWorkspace");
        }


        /// <summary>
        /// Register DVSMS Service
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [CommandHandler("ServieRegister")]
        public void OnShowServieRegister(object sender, EventArgs e)
        {
            // Same view type and id as the ShowChangeSMSService event subscriber at the end of the
            // class.
            ShowViewInWorkspace<ServiceRegisteredInfo>("ServieRegister", "TabWorkspace");
        }

        [CommandHandler("Mr0003")]
        public void OnShowMr0003(object sender, EventArgs e)
        {
            // Writes 2, the same value OnShowTellerMr0003 writes, although the view shown is
            // OpenPosition.
            WorkItem.State["StateCustomerInfoSelectedTab"] = 2;
            ShowViewInWorkspace<OpenPosition>("Mr0003", "TabWorkspace");
        }

        /// <summary>
        /// Register Dịch vụ cho vay ký quỹ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [CommandHandler("MarginLoan")]
        public void OnShowMrLoan(object sender, EventArgs e)
        {
            // Writes 3, shared with OnShowLn0001, then shows MarginLoans.
            WorkItem.State["StateCustomerInfoSelectedTab"] = 3;
            ShowViewInWorkspace<MarginLoans>("MarginLoan", "TabWorkspace");
        }

        /// <summary>
        /// Register Dư nợ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [CommandHandler("LackOfMoney")]
        public void OnShowLackMoney(object sender, EventArgs e)
        {
            // Writes 4, shared with OnShowT3List.
            WorkItem.State["StateCustomerInfoSelectedTab"] = 4;
            ShowViewInWorkspace<LackOfMoney>("LackOfMoney", "TabWorkspace");
        }

        /// <summary>
        /// Company data command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [CommandHandler("CompanyData")]
        public void OnShowCompanyData(object sender, EventArgs e)
        {
            // Process.Start with a web address relies on shell execution, the .NET Framework
            // default, which opens the address with the registered handler, normally the default
            // browser. Nothing is shown in a workspace and the tab index is not changed.
            Process.Start(@"http://www.securities.example/StockLookup.aspx?ReturnUrl=Overview");
        }

        /// <summary>
        /// Analysis report command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [CommandHandler("AnalysisReport")]
        public void OnShowAnalysisReport(object sender, EventArgs e)
        {
            // Opens a fixed report address the same way.
            Process.Start(@"http://www.securities.example/ViewReports.aspx?SourceID=5");
        }

        /// <summary>
        /// Market news command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [CommandHandler("MarketNews")]
        public void OnShowMarketNews(object sender, EventArgs e)
        {
            // Opens the market overview address through the shell.
            Process.Start(@"http://www.securities.example/MarketOverview.aspx");
        }

        /// <summary>
        /// Feedback command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [CommandHandler("FeedBack")]
        public void OnShowFeedBack(object sender, EventArgs e)
        {
            // Opens the feedback page through the shell; the address is fixed in code rather than
            // read from resources.
            Process.Start(@"http://securities.example/Feedback.aspx");
        }

        [CommandHandler("ShowTellerMr0002")]
        public void OnShowTellerMr0002(object sender, EventArgs e)
        {
            // Writes 1, the same value as OnShowCustomerInfo, then shows MR0002.
            WorkItem.State["StateCustomerInfoSelectedTab"] = 1;
            ShowViewInWorkspace<MR0002>("ShowTellerMr0002", "TabWorkspace");
        }

        [CommandHandler("ShowTellerMr0003")]
        public void OnShowTellerMr0003(object sender, EventArgs e)
        {
            // Writes 2 and shows MR0003 under the ShowTellerMr0003 id.
            WorkItem.State["StateCustomerInfoSelectedTab"] = 2;
            ShowViewInWorkspace<MR0003>("ShowTellerMr0003", "TabWorkspace");
        }

        [CommandHandler("Ln0001")]
        public void OnShowLn0001(object sender, EventArgs e)
        {
            // Writes 3 and shows LN0001.
            WorkItem.State["StateCustomerInfoSelectedTab"] = 3;
            ShowViewInWorkspace<LN0001>("Ln0001", "TabWorkspace");
        }

        /// <summary>
        /// Register participation to sell odd-lot 
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        [CommandHandler("RightSellOddLot")]
        public void OnShowRightSellOddLot(object sender, EventArgs e)
        {
            // No tab index is written before RegisterSellOddLot is shown.
            ShowViewInWorkspace<RegisterSellOddLot>("RightSellOddLot", "TabWorkspace");
        }

        [CommandHandler("T3List")]
        public void OnShowT3List(object sender, EventArgs e)
        {
            // Writes 4 and shows T3MarginList under the T3List id.
            WorkItem.State["StateCustomerInfoSelectedTab"] = 4;
            ShowViewInWorkspace<T3MarginList>("T3List", "TabWorkspace");
        }

        /// <summary>
        /// Register command for Tra cứu lệnh
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("OrderStatement")]
        public void OnShowOrderStatement(object sender, EventArgs e)
        {
            // Shared by the menu and ribbon order-statement invokers; leaves the tab index as it
            // was.
            ShowViewInWorkspace<OrderStatement>("OrderStatement", "TabWorkspace");
        }

        /// <summary>
        /// Register command for Tiền vay
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("QuerryCashLoan")]
        public void OnShowQuerryCashLoan(object sender, EventArgs e)
        {
            // Shared by the menu and ribbon cash-loan invokers.
            ShowViewInWorkspace<QueryCashLoan>("QuerryCashLoan", "TabWorkspace");
        }

        /// <summary>
        /// Register command for Lịch sử giao dịch / Nhật ký lãi lỗ
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("GET_TRADE_DIARY")]
        public void OnShowTradeDiary(object sender, EventArgs e)
        {
            // Shared by the menu's trade-history entry and the ribbon's profit/loss button.
            ShowViewInWorkspace<TradeDiary>("GET_TRADE_DIARY", "TabWorkspace");
        }

        /// <summary>
        /// Register command for Tra cứu quyền
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("Ca1012")]
        public void OnShowCa1012(object sender, EventArgs e)
        {
            // Shows the Ca1012 view using the command key as the id.
            ShowViewInWorkspace<Ca1012>("Ca1012", "TabWorkspace");
        }

        /// <summary>
        /// Register command for Số dư
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("TottalBalance")]
        public void OnShowTottalBalance(object sender, EventArgs e)
        {
            // Reached from the ribbon's balance button; shows AccountSummary.
            ShowViewInWorkspace<AccountSummary>("TottalBalance", "TabWorkspace");
        }

        /// <summary>
        /// Register command for Lệnh khớp
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("GetCommandHistory")]
        public void OnShowCommandHistory(object sender, EventArgs e)
        {
            // Shows CommandHistory under the GetCommandHistory id.
            ShowViewInWorkspace<CommandHistory>("GetCommandHistory", "TabWorkspace");
        }

        /// <summary>
        /// Register command for Giao dịch tiền
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("GET_CI_TRANSACTION_DETAIL")]
        public void OnShowCashTransaction(object sender, EventArgs e)
        {
            // Shows CashTransaction; reached only from the ribbon among this class's invokers.
            ShowViewInWorkspace<CashTransaction>("GET_CI_TRANSACTION_DETAIL", "TabWorkspace");
        }

        /// <summary>
        /// Register command for Giao dịch chứng khoán
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("GET_SE_TRANSACTION_DETAIL")]
        public void OnShowStockTransaction(object sender, EventArgs e)
        {
            // Shows StockTransaction under the GET_SE_TRANSACTION_DETAIL id.
            ShowViewInWorkspace<StockTransaction>("GET_SE_TRANSACTION_DETAIL", "TabWorkspace");
        }

        /// <summary>
        /// Register command for Lịch sử chuyển tiền
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("GetTranferHistory")]
        public void OnShowTranferHistory(object sender, EventArgs e)
        {
            // Shows TransferHistory under the GetTranferHistory id.
            ShowViewInWorkspace<TransferHistory>("GetTranferHistory", "TabWorkspace");
        }

        /// <summary>
        /// Register command for Tiền gửi
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("TermDepositInQuery")]
        public void OnShowTermDepositInQuery(object sender, EventArgs e)
        {
            // Shows TermDepositInQuery, whose data service is registered in AddServices.
            ShowViewInWorkspace<TermDepositInQuery>("TermDepositInQuery", "TabWorkspace");
        }

        /// <summary>
        /// Register command for Tổng tài sản
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        [CommandHandler("GET_NET_ASSET")]
        public void OnShowNetAsset(object sender, EventArgs e)
        {
            // Shows NetAsset under the GET_NET_ASSET id.
            ShowViewInWorkspace<NetAsset>("GET_NET_ASSET", "TabWorkspace");
        }

        /// <summary>
        /// ThreadOption.UserInterface makes the event broker run this handler on the UI thread,
        /// whichever thread published the ChangeAvailableAmount topic.
        /// </summary>
        [EventSubscription("ChangeAvailableAmount", ThreadOption.UserInterface)]
        public void OnChangeAvailableAmount(object sender, System.EventArgs eventArgs)
        {
            // The handler only writes a debug log line; it changes no state and shows no view.
            EntLibHelper.Debug("::EventSubscription OnChangeAvailableAmount::");
        }

        /// <summary>
        /// Subscribes to ShowChangeSMSService on the UI thread, so code elsewhere can open the SMS
        /// service view by publishing this topic instead of firing the ServieRegister command.
        /// </summary>
        [EventSubscription("ShowChangeSMSService", ThreadOption.UserInterface)]
        public void OnShowChangeSMSService(object sender, System.EventArgs eventArgs)
        {
            // Calls ShowViewInWorkspace with the same type, id and workspace as
            // OnShowServieRegister, so the event and the command both lead to that one view.
            ShowViewInWorkspace<ServiceRegisteredInfo>("ServieRegister", "TabWorkspace");
        }
    }
}
