/*
 * Adds the account module to the shell. Run first replaces ten service registrations in the work
 * item, all built on one shared adapter, and then builds a drop-down menu and a ribbon page whose
 * items are bound to named commands. Each command name is caught by a CommandHandler method that
 * shows a view in a named workspace. Tab and dock views get an id equal to the command name, while
 * four views go to "ModalWindows" with no id. Two event subscriptions reach the PIN and login
 * password views using the same ids as their commands. Every link is a string: command, site and
 * workspace names must match across invokers, handlers and the shell.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using ObdaRex.Account.Interface;
using ObdaRex.Account.Services;
using ObdaRex.Account.Views.Bond2Share;
using ObdaRex.Account.Views.ContactInfo;
using ObdaRex.Account.Views.CustomerSummary;
using ObdaRex.Account.Views.LoginHistory;
using ObdaRex.Account.Views.MortgageRepayment;
using ObdaRex.Account.Views.OddLotSecurities;
using ObdaRex.Account.Views.Other;
using ObdaRex.Account.Views.RightRegister;
using ObdaRex.Account.Views.SMS;
using ObdaRex.Account.Views.TermDeposit;
using ObdaRex.Account.Views.Transfer;
using ObdaRex.Account.Views.TransferInternal;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;

#endregion

namespace ObdaRex.Account
{

    /// <summary>
    /// Controller for the account module. It registers the account services and maps each command
    /// or event name to the view it opens.
    /// </summary>
    public class ModuleController : WorkItemController
    {
        #region Run Module

        /// <summary>
        /// Services are added before views so that views created later can resolve them from this
        /// work item.
        /// </summary>
        public override void Run()
        {
            // AddServices replaces the registrations for ten service interfaces rather than adding
            // beside them. By the time AddViews runs, each of those interfaces resolves to an
            // instance built here on the shared adapter.
            AddServices();
            // AddViews shows no view itself. It only builds menu and ribbon entries bound to
            // commands, and a view appears only when a handler below calls ShowViewInWorkspace.
            AddViews();
        }

        /// <summary>
        /// Every service is built on the same IObdaRexAdapter taken from the work item, so they
        /// all share one connection to the trading back end.
        /// </summary>
        private void AddServices()
        {
            // Infrastructure.Interface Services
            var obdaRex = WorkItem.Services.Get<IObdaRexAdapter>();

            // Remove runs before Add for each service because the collection holds one instance
            // per type; without it, an Add for a type that is already registered would clash
            // instead of replacing it.
            WorkItem.Services.Remove<ICommonServices>();
            // Both calls name the interface type, so the instance is stored under ICommonServices.
            // A new pair must use the same interface in Remove and Add, or the old registration
            // for that interface would be left in place.
            WorkItem.Services.Add<ICommonServices>(new CommonServices(obdaRex));

            WorkItem.Services.Remove<IAccountServices>();
            // Code that fetched IAccountServices from this work item before Run still holds the
            // instance it got then. Only lookups made after this point see the new one.
            WorkItem.Services.Add<IAccountServices>(new AccountServices(obdaRex));

            WorkItem.Services.Remove<IAdvancedServices>();
            WorkItem.Services.Add<IAdvancedServices>(new AdvancedServices(obdaRex));

            WorkItem.Services.Remove<IBondsServices>();
            // Every constructor here gets the same adapter reference, fetched once at the top.
            // Replacing the adapter in the work item later does not reach services that were
            // already built.
            WorkItem.Services.Add<IBondsServices>(new BondsServices(obdaRex));

            WorkItem.Services.Remove<ICustomerInfoServices>();
            WorkItem.Services.Add<ICustomerInfoServices>(new CustomerInfoServices(obdaRex));
            
            WorkItem.Services.Remove<IOddLotServices>();
            // Each pair has the same two-step shape. Copy both lines when adding a service so the
            // Remove always comes before the Add.
            WorkItem.Services.Add<IOddLotServices>(new OddLotServices(obdaRex));

            WorkItem.Services.Remove<IRightToPurchaseServices>();
            WorkItem.Services.Add<IRightToPurchaseServices>(new RightToPurchaseServices(obdaRex));

            WorkItem.Services.Remove<ITransferServices>();
            // The constructors take only the adapter and no other service, so the order of the
            // pairs does not change which instance any service receives.
            WorkItem.Services.Add<ITransferServices>(new TransferServices(obdaRex));

            WorkItem.Services.Remove<IValidationServices>();
            WorkItem.Services.Add<IValidationServices>(new ValidationServices(obdaRex));

            WorkItem.Services.Remove<ITermDepositServices>();
            // This is the last pair. After it returns, all ten interfaces named in this method
            // resolve to instances built in this call.
            WorkItem.Services.Add<ITermDepositServices>(new TermDepositServices(obdaRex));
        }

        /// <summary>
        /// Builds an account drop-down whose entries invoke commands by name. Each name string must
        /// match a CommandHandler attribute below; a name without a handler gives a command that
        /// does nothing when clicked.
        /// </summary>
        private void ExtendMenu()
        {
                // Parent entry that holds all the account items.
                var accountItem=new ToolStripMenuItem
                                    {
                                        TextImageRelation = TextImageRelation.ImageBeforeText,
                                        DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                                        ImageScaling = ToolStripItemImageScaling.None,
                                        Text = @"Tài khoản",
                                    };


                #region cat lo le

                // Every menu entry below repeats these same four display settings; only Text and
                // the command name change. A new entry should copy the whole initializer so it
                // matches the others in the drop-down.
                var accountMnOddLot = new ToolStripMenuItem
                                      {
                                          TextImageRelation = TextImageRelation.ImageBeforeText,
                                          DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                                          ImageScaling = ToolStripItemImageScaling.None,
                                          Text = @"Bán chứng khoán lô lẻ",
                                      };

                // The "Click" event name is passed as a string, so renaming the event would only
                // fail when the code runs.
                WorkItem.Commands["OddSecurities"].AddInvoker(accountMnOddLot, "Click");

                #endregion

                #region Chuyển khoản chứng khoán

                var accountMnSecurityTransfer = new ToolStripMenuItem
                                                {
                                                    TextImageRelation = TextImageRelation.ImageBeforeText,
                                                    DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                                                    ImageScaling = ToolStripItemImageScaling.None,
                                                    Text = @"Chuyển khoản chứng khoán",
                                                };

                // This binds the item to TransferSecurities. The handler of that name opens the
                // TransferSecurities view in the tab workspace, using the same string as its id.
                WorkItem.Commands["TransferSecurities"].AddInvoker(accountMnSecurityTransfer, "Click");

                #endregion

                #region Chuyển đổi trái phiếu

                var accountMnBond2Stock = new ToolStripMenuItem
                                          {
                                              TextImageRelation = TextImageRelation.ImageBeforeText,
                                              DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                                              ImageScaling = ToolStripItemImageScaling.None,
                                              Text = @"Chuyển đổi trái phiếu",
                                          };

                // The command is named BondsToShares while the view class is Bond2Share. The
                // matching handler ties the two together, not the names.
                WorkItem.Commands["BondsToShares"].AddInvoker(accountMnBond2Stock, "Click");

                #endregion

                #region Chuyển tiền nội bộ

                var accountMnTransferInternal = new ToolStripMenuItem
                                                {
                                                    TextImageRelation = TextImageRelation.ImageBeforeText,
                                                    DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                                                    ImageScaling = ToolStripItemImageScaling.None,
                                                    Text = @"Chuyển tiền nội bộ",
                                                };

                // TransferInternal is reached only from this item; the ribbon built later has no
                // button for it.
                WorkItem.Commands["TransferInternal"].AddInvoker(accountMnTransferInternal, "Click");

                #endregion

                #region Chuyển tiền ngan hang

                var accountMnTransferToBank = new ToolStripMenuItem
                                                {
                                                    TextImageRelation = TextImageRelation.ImageBeforeText,
                                                    DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                                                    ImageScaling = ToolStripItemImageScaling.None,
                                                    Text = @"Chuyển tiền sang ngân hàng",
                                                };

                // TransferToBank likewise has only this menu entry and no ribbon button. Its
                // handler shows the view in the tab workspace under the TransferToBank id.
                WorkItem.Commands["TransferToBank"].AddInvoker(accountMnTransferToBank, "Click");

                #endregion

                #region Tra no cam co

                var accountMnRePayment = new ToolStripMenuItem
                                         {
                                             TextImageRelation = TextImageRelation.ImageBeforeText,
                                             DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                                             ImageScaling = ToolStripItemImageScaling.None,
                                             Text = @"Trả nợ cầm cố",
                                         };

                // RePayment opens MortgageRepayments in ModalWindows with no id, unlike the tab
                // views, which all carry one.
                WorkItem.Commands["RePayment"].AddInvoker(accountMnRePayment, "Click");

                #endregion

                #region Tiet kiem

                var accountMnTermDeposit = new ToolStripMenuItem
                                     {
                                         TextImageRelation = TextImageRelation.ImageBeforeText,
                                         DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                                         ImageScaling = ToolStripItemImageScaling.None,
                                         Text = @"Tài khoản tiết kiệm",
                                     };

                // TermDeposit is also shown in ModalWindows without an id. It is one of the four
                // commands that open modal views.
                WorkItem.Commands["TermDeposit"].AddInvoker(accountMnTermDeposit, "Click");

                #endregion

                #region Doi thong tin ca nhan

                var accountMnChangeContactInfo = new ToolStripMenuItem
                                                 {
                                                     TextImageRelation = TextImageRelation.ImageBeforeText,
                                                     DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                                                     ImageScaling = ToolStripItemImageScaling.None,
                                                     Text = @"Đổi thông tin cá nhân",
                                                 };

                // ChangeContactInfo is also bound to a ribbon button later. One command can hold
                // several invokers, and a click on any of them runs the same handler.
                WorkItem.Commands["ChangeContactInfo"].AddInvoker(accountMnChangeContactInfo, "Click");

                #endregion

                #region Doi mat khau dang nhap

                var accountMnChangeLoginPass = new ToolStripMenuItem
                                               {
                                                   TextImageRelation = TextImageRelation.ImageBeforeText,
                                                   DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                                                   ImageScaling = ToolStripItemImageScaling.None,
                                                   Text = @"Đổi mật khẩu đăng nhập",
                                               };

                // ChangeLoginPass has three routes to one view: this item, the ribbon button and
                // the ShowViewChangeLoginPass event. All three use the ChangeLoginPass id in
                // TabWorkspace.
                WorkItem.Commands["ChangeLoginPass"].AddInvoker(accountMnChangeLoginPass, "Click");

                #endregion

                #region Doi mat khau dat lenh

                var accountMnChangePIN = new ToolStripMenuItem
                                         {
                                             TextImageRelation = TextImageRelation.ImageBeforeText,
                                             DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                                             ImageScaling = ToolStripItemImageScaling.None,
                                             Text = @"Đổi mật khẩu đặt lệnh",
                                         };

                // ChangePIN is reached the same three ways: this item, the ribbon button and the
                // ShowViewChangePin event.
                WorkItem.Commands["ChangePIN"].AddInvoker(accountMnChangePIN, "Click");

                #endregion
                
                
            
                #region ung truoc tien ban
                // Advanced and RightPurchase are built last in this method but added first to the
                // drop-down below.
                var accountMnAdvanced = new ToolStripMenuItem
                                           {
                                               TextImageRelation = TextImageRelation.ImageBeforeText,
                                               DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                                               ImageScaling = ToolStripItemImageScaling.None,
                                               Text = @"Ứng trước tiền bán",
                                           };

                WorkItem.Commands["Advanced"].AddInvoker(accountMnAdvanced, "Click");
                #endregion

                #region dang ky quyen mua
                var accountMnRightPurchase = new ToolStripMenuItem
                                           {
                                               TextImageRelation = TextImageRelation.ImageBeforeText,
                                               DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                                               ImageScaling = ToolStripItemImageScaling.None,
                                               Text = @"Đăng ký quyền mua",
                                           };

                // RightPurchase is both the command name and the view id, while the view class it
                // opens is RightRegister.
                WorkItem.Commands["RightPurchase"].AddInvoker(accountMnRightPurchase, "Click");
                #endregion

      
                // Items appear in the order they are added, so this block sets the menu order, not
                // the order in which the items were built above.
                accountItem.DropDownItems.Add(accountMnAdvanced);
                // The resulting order is Advanced, RightPurchase, then OddLot through ChangePIN,
                // which gives twelve entries before the separator. An item built above but left
                // out of this list would still be bound to its command but would never be shown.
                accountItem.DropDownItems.Add(accountMnRightPurchase);

                // No separator item sits between the first two entries and the rest. The blank
                // line groups them only in the source, not in the menu.
                accountItem.DropDownItems.Add(accountMnOddLot);
                accountItem.DropDownItems.Add(accountMnSecurityTransfer);
                accountItem.DropDownItems.Add(accountMnBond2Stock);
                accountItem.DropDownItems.Add(accountMnTransferInternal);
                accountItem.DropDownItems.Add(accountMnTransferToBank);
                accountItem.DropDownItems.Add(accountMnRePayment);
                accountItem.DropDownItems.Add(accountMnTermDeposit);
                accountItem.DropDownItems.Add(accountMnChangeContactInfo);
                accountItem.DropDownItems.Add(accountMnChangeLoginPass);
                // ChangePIN is the last real entry, and the separator follows it directly.
                accountItem.DropDownItems.Add(accountMnChangePIN);
                // The trailing separator divides these entries from whatever the host menu places
                // after them.
                accountItem.DropDownItems.Add(new ToolStripSeparator());

                // RegisterMenuItem puts the finished drop-down on the host menu; it is called last
                // so the drop-down already holds every entry.
                RegisterMenuItem(accountItem);
        }


        private void ExtendToolStrip()
        {
        }

        #endregion

        #region AddViews 

        /// <summary>
        /// Builds the module's menu and ribbon entries.
        /// </summary>
        private void AddViews()
        {
            ExtendMenu();
            ExtendRibbonControl();
        }

        /// <summary>
        /// Order matters: a site must be registered before anything is added to it by name.
        /// "AcountPage" must exist before the groups are added, and each group site before its
        /// buttons.
        /// </summary>
        private void ExtendRibbonControl()
        {
            #region AcountPage

            // The caption is the text shown on the page tab. The site name registered for the page
            // is a separate string and is the one code looks it up by.
            var accountPage = new RibbonPage("Quản lí tài khoản");
            // "RibbonBar" must already be registered by the shell, or this lookup fails.
            WorkItem.UIExtensionSites["RibbonBar"].Add(accountPage);

            // The site name is spelled "AcountPage", and the lookups below use that same spelling,
            // so they have to change together.
            WorkItem.UIExtensionSites.RegisterSite("AcountPage", accountPage);

            #endregion

            #region Change infomation group

            #region Group

            var changeInformationGroup = new RibbonPageGroup("Thay đổi thông tin");
            // The group is added through the AcountPage site, which places it on accountPage
            // registered just above.
            WorkItem.UIExtensionSites["AcountPage"].Add(changeInformationGroup);

            // AccountGroup is the site key that the four change-information buttons below are
            // added to. The group's caption plays no part in those lookups.
            WorkItem.UIExtensionSites.RegisterSite("AccountGroup", changeInformationGroup);

            #endregion

            #region change PIN

            // All ribbon buttons use image index 2 from the ribbon's shared image list.
            DevExpress.XtraBars.BarButtonItem changePIN = new DevExpress.XtraBars.BarButtonItem()
                                                              {
                                                                  RibbonStyle =
                                                                   DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large,
                                                                  ImageIndex = 2,
                                                                  LargeImageIndex = 2,
                                                                  Caption = @"Thay PIN",
                                                              };

            // The ribbon button and the menu item both invoke "ChangePIN", so both open the same
            // handler.
            WorkItem.Commands["ChangePIN"].AddInvoker(changePIN, "ItemClick");
            // AddInvoker only wires the click. The button is not on the ribbon until it is added
            // to a site like this; both steps are needed for a working, visible button.
            WorkItem.UIExtensionSites["AccountGroup"].Add(changePIN);

            #endregion

            #region change SMS password

            DevExpress.XtraBars.BarButtonItem changeSMSPass = new DevExpress.XtraBars.BarButtonItem()
                                                                  {
                                                                      RibbonStyle =
                                                                       DevExpress.XtraBars.Ribbon.RibbonItemStyles
                                                                                                                 .Large,
                                                                      ImageIndex = 2,
                                                                      LargeImageIndex = 2,
                                                                      Caption = @"Thay mật khẩu SMS",
                                                                      Hint =
                                                                       @"Thay mật khẩu giao dịch qua điện thoại"
                                                                  };

            // Each command string here must match a CommandHandler attribute below, or the button
            // stays inert.
            WorkItem.Commands["ChangeSMSPass"].AddInvoker(changeSMSPass, "ItemClick");
            // ChangeSMSPass has no menu entry, so this button is the only invoker built here for
            // that command.
            WorkItem.UIExtensionSites["AccountGroup"].Add(changeSMSPass);

            #endregion

            #region change login password

            DevExpress.XtraBars.BarButtonItem changeLoginPass = new DevExpress.XtraBars.BarButtonItem()
                                                                    {
                                                                        RibbonStyle =
                                                                         DevExpress.XtraBars.Ribbon.RibbonItemStyles
                                                                                                                   .Large,
                                                                        ImageIndex = 2,
                                                                        LargeImageIndex = 2,
                                                                        Caption = @"Thay mật khẩu đăng nhập",
                                                                    };

            WorkItem.Commands["ChangeLoginPass"].AddInvoker(changeLoginPass, "ItemClick");
            // This button and the menu item share the ChangeLoginPass command, so either one opens
            // the same tab under the same id.
            WorkItem.UIExtensionSites["AccountGroup"].Add(changeLoginPass);

            #endregion

            #region contact information

            DevExpress.XtraBars.BarButtonItem changeContactInfo = new DevExpress.XtraBars.BarButtonItem()
                                                                      {
                                                                          RibbonStyle =
                                                                           DevExpress.XtraBars.Ribbon.RibbonItemStyles
                                                                                                                     .
                                                                           Large,
                                                                          ImageIndex = 2,
                                                                          LargeImageIndex = 2,
                                                                          Caption = @"Đổi thông tin liên lạc",
                                                                      };

            WorkItem.Commands["ChangeContactInfo"].AddInvoker(changeContactInfo, "ItemClick");
            WorkItem.UIExtensionSites["AccountGroup"].Add(changeContactInfo);

            #endregion

            #endregion

            #region Group

            #region Tra cuu group

            // Second group on the same page, holding the history lookups.
            var groupInquiry = new RibbonPageGroup("Tra cứu");
            // The inquiry group goes on the same AcountPage site, after the change-information
            // group. Both groups depend on the page site registered at the top of this method.
            WorkItem.UIExtensionSites["AcountPage"].Add(groupInquiry);

            // AccountHistory is the site key for the two history buttons. Both buttons are added
            // after this registration, because a lookup of an unregistered site name fails.
            WorkItem.UIExtensionSites.RegisterSite("AccountHistory", groupInquiry);

            #endregion

            #region change information history 

            DevExpress.XtraBars.BarButtonItem changeInforHistory = new DevExpress.XtraBars.BarButtonItem()
                                                                      {
                                                                          RibbonStyle =
                                                                           DevExpress.XtraBars.Ribbon.RibbonItemStyles
                                                                                                                     .
                                                                           Large,
                                                                          ImageIndex = 2,
                                                                          LargeImageIndex = 2,
                                                                          Caption = @"Lịch sử đổi thông tin",
                                                                      };

            WorkItem.Commands["ShowChangeInfoHistory"].AddInvoker(changeInforHistory, "ItemClick");
            // ShowChangeInfoHistory and ShowLoginHistory exist only on the ribbon; the menu has no
            // entries for them.
            WorkItem.UIExtensionSites["AccountHistory"].Add(changeInforHistory);

            #endregion

            #region login history 

            DevExpress.XtraBars.BarButtonItem loginHistory = new DevExpress.XtraBars.BarButtonItem()
                                                                 {
                                                                     RibbonStyle =
                                                                      DevExpress.XtraBars.Ribbon.RibbonItemStyles.
                                                                      Large,
                                                                     ImageIndex = 2,
                                                                     LargeImageIndex = 2,
                                                                     Caption = @"Lịch sử đăng nhập",
                                                                 };

            WorkItem.Commands["ShowLoginHistory"].AddInvoker(loginHistory, "ItemClick");
            WorkItem.UIExtensionSites["AccountHistory"].Add(loginHistory);

            #endregion

            #endregion
        }

        #endregion

        #region Action

        #region change PIN

        /// <summary>
        /// The handlers pass the same view id that the command uses, so a second click reuses the
        /// open view and does not open a duplicate.
        /// </summary>
        [CommandHandler("ChangePIN")]
        public void OnShowChangePIN(object sender, EventArgs e)
        {
            // The first argument is the view id used to find an open instance; the second names
            // the workspace the view is shown in.
            ShowViewInWorkspace<Views.PIN.ChangePIN>("ChangePIN", "TabWorkspace");
        }

        #endregion

        #region change SMS Password

        /// <summary>
        /// ChangeSMSPass is invoked only by the ribbon button. The view class it shows is
        /// ChangeSMSPassword.
        /// </summary>
        [CommandHandler("ChangeSMSPass")]
        public void OnShowChangeSMSPasss(object sender, EventArgs e)
        {
            // Modal views get only the workspace name, with no id.
            ShowViewInWorkspace<ChangeSMSPassword>("ModalWindows");
        }

        #endregion

        #region change login password

        /// <summary>
        /// The ShowViewChangeLoginPass subscription below makes the same ShowViewInWorkspace call
        /// with the same id and workspace. Change both together to keep one shared instance.
        /// </summary>
        [CommandHandler("ChangeLoginPass")]
        public void OnShowChangeLoginPass(object sender, EventArgs e)
        {
            ShowViewInWorkspace<ChangeLoginPassword>("ChangeLoginPass", "TabWorkspace");
        }

        #endregion

        #region contact information

        /// <summary>
        /// The menu item and the ribbon button both reach this single handler.
        /// </summary>
        [CommandHandler("ChangeContactInfo")]
        public void OnShowChangeContactInfo(object sender, EventArgs e)
        {
            ShowViewInWorkspace<ChangeContactInfo>("ChangeContactInfo", "TabWorkspace");
        }

        #endregion

        #region change information history

        /// <summary>
        /// Invoked only by the ribbon button in the inquiry group.
        /// </summary>
        [CommandHandler("ShowChangeInfoHistory")]
        public void OnShowChangeInfoHistory(object sender, EventArgs e)
        {
            // The history views open in the dock workspace, not in a tab.
            ShowViewInWorkspace<ChangeInfoHistory>("ShowChangeInfoHistory", "DockManagerWorkspace");
        }

        #endregion

        #region login history

        [CommandHandler("ShowLoginHistory")]
        public void OnShowLoginHistory(object sender, EventArgs e)
        {
            // The full namespace is needed because the class name LoginHistory also names its
            // namespace.
            ShowViewInWorkspace<Views.LoginHistory.LoginHistory>("ShowLoginHistory", "DockManagerWorkspace");
        }
        #endregion

        #region Ung truoc, quyen mua, lo le

        /// <summary>
        /// Advanced is invoked only from the menu, and the view opens in a tab under the Advanced
        /// id.
        /// </summary>
        [CommandHandler("Advanced")]
        public void OnShowAdvance(object sender, EventArgs e)
        {
            ShowViewInWorkspace<Advanced>("Advanced", "TabWorkspace");
        }

        /// <summary>
        /// Like every handler here that passes an id, this one uses the command name as the id, not
        /// the view class name.
        /// </summary>
        [CommandHandler("RightPurchase")]
        public void OnShowRightRegister(object sender, EventArgs e)
        {
            ShowViewInWorkspace<RightRegister>("RightPurchase", "TabWorkspace");
        }

        /// <summary>
        /// OddSecurities opens OddLotSecurities as a modal view without an id, so it follows the
        /// same pattern as RePayment and TermDeposit.
        /// </summary>
        [CommandHandler("OddSecurities")]
        public void OnShowOddSecurities(object sender, EventArgs e)
        {
            ShowViewInWorkspace<OddLotSecurities>("ModalWindows");
        }
        #endregion

        #region Chuyển khoản chứng khoán

        /// <summary>
        /// The menu item is the only invoker, and the id matches the command string it handles.
        /// </summary>
        [CommandHandler("TransferSecurities")]
        public void OnShowTransferSecurities(object sender, EventArgs e)
        {
            ShowViewInWorkspace<TransferSecurities>("TransferSecurities", "TabWorkspace");
        }

        #endregion

        #region Chuyển đổi trái phiếu

        /// <summary>
        /// The command string and the id are BondsToShares, while the generic argument names the
        /// Bond2Share view.
        /// </summary>
        [CommandHandler("BondsToShares")]
        public void OnShowBond2Share(object sender, EventArgs e)
        {
            ShowViewInWorkspace<Bond2Share>("BondsToShares", "TabWorkspace");
        }

        #endregion

        #region Chuyển tiền nội bộ

        /// <summary>
        /// Reached only from the menu entry for internal transfers.
        /// </summary>
        [CommandHandler("TransferInternal")]
        public void OnShowTransferInternal(object sender, EventArgs e)
        {
            ShowViewInWorkspace<TransferInternal>("TransferInternal", "TabWorkspace");
        }

        #endregion

        /// <summary>
        /// This handler has no region around it, unlike its neighbours. It still follows the same
        /// tab-workspace pattern, with an id equal to the command.
        /// </summary>
        [CommandHandler("TransferToBank")]
        public void OnShowTransferToBank(object sender, EventArgs e)
        {
            ShowViewInWorkspace<TransferToBank>("TransferToBank", "TabWorkspace");
        }

        #region Tra no cam co


        /// <summary>
        /// Reached only from the menu. The view shows in ModalWindows, and no id is passed.
        /// </summary>
        [CommandHandler("RePayment")]
        public void OnShowRePayment(object sender, EventArgs e)
        {
            ShowViewInWorkspace<MortgageRepayments>("ModalWindows");
        }

        #endregion
        #region Tiet kiem

        /// <summary>
        /// TermDeposit follows the modal pattern, with the workspace name as the only argument.
        /// </summary>
        [CommandHandler("TermDeposit")]
        public void OnShowDeposit(object sender, EventArgs e)
        {
            ShowViewInWorkspace<TermDeposit>("ModalWindows");
        }

        #endregion

        #region Customer Summary

        /// <summary>
        /// No menu or ribbon entry above invokes "CustomerSummary"; this handler runs only when
        /// that command is fired from somewhere else.
        /// </summary>
        [CommandHandler("CustomerSummary")]
        public void OnShowCustomerSumary(object sender, EventArgs e)
        {
            // Like the other tab handlers, it uses the command name as the view id.
            ShowViewInWorkspace<CustomerSummary>("CustomerSummary", "TabWorkspace");
        }

        #endregion
        #endregion
        #region Notification Event
        #region ShowViewChangeLoginPass
        /// <summary>
        /// Lets another module open the login password view by publishing this event.
        /// ThreadOption.UserInterface delivers the event on the UI thread, which the view needs
        /// because it is a control.
        /// </summary>
        [EventSubscription("ShowViewChangeLoginPass", ThreadOption = ThreadOption.UserInterface)]
        public void OnShowViewChangeLoginPass(object sender, EventArgs eventArgs)
        {
            // This handler uses the same id as the command handler, so the event and the button
            // show the same single instance.
            ShowViewInWorkspace<ChangeLoginPassword>("ChangeLoginPass", "TabWorkspace");
        }
        #endregion
        #region ShowViewPin
        /// <summary>
        /// Event-driven route to the PIN view. It uses the same "ChangePIN" id as the command
        /// handler so both routes share one instance.
        /// </summary>
        [EventSubscription("ShowViewChangePin", ThreadOption = ThreadOption.UserInterface)]
        public void OnShowViewChangePin(object sender, EventArgs eventArgs)
        {
            // This handler and OnShowChangePIN pass identical arguments, so either route reaches
            // the same view. Changing the id in one without the other would let the two routes
            // show separate instances.
            ShowViewInWorkspace<Views.PIN.ChangePIN>("ChangePIN", "TabWorkspace");
        }
        #endregion
        #endregion
    }
}
