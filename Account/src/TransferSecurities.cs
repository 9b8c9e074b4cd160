/*
 * Drives a securities-transfer screen in which a user moves shares of one symbol from one
 * sub-account to another sub-account of the same customer. Loading the view fetches the user's
 * sub-accounts. Picking a sub-account fills both the symbol list and the receiving sub-account
 * list. Picking a symbol shows its available quantity in lcTrade. Confirming checks permission and
 * the inputs against that quantity, calls the presenter to transfer, then reloads the symbols so
 * the shown quantity is current. All data access goes through the injected presenter, which must
 * be set before OnLoad runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using ObdaRex.Infrastructure.Library.Helpers;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.BusinessEntities;
using ObdaRex.Infrastructure.Interface.BusinessEntities.LogicBusiness;
using DevExpress.Xpo;
using ObdaRex.Account.Interface;
using ObdaRex.AppResources;
using Microsoft.Practices.CompositeUI;
using DevExpress.XtraEditors.Repository;
using System.Threading;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data.Filtering;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Diagnostics;
namespace ObdaRex.Account
{
    [SmartPart]
    public partial class TransferSecurities : GridExportControl, ITransferSecurities, ISmartPartInfoProvider
    {
        /// <summary>
        /// Static initializers run once per type, so both values come from the named data slots of
        /// whichever thread first touches this class and are shared by every instance.
        /// </summary>
        private static readonly object Username = Thread.GetData(Thread.GetNamedDataSlot("TLNAME"));
        private static readonly object CustomerId = Thread.GetData(Thread.GetNamedDataSlot("CUSTID"));
        
        /// <summary>
        /// Written by GetAccounts and read by CreateReceiveSubaccount, which works on its first
        /// table's CDVAL, CDCONTENT and CUSTID columns.
        /// </summary>
        private DataSet _dssubAccount;

        private DataTable _dtSymbol;

        /// <summary>
        /// Passed to every transfer call; it changes only through ShowStockInfo.
        /// </summary>
        private decimal _closePrice;

        /// <summary>
        /// Set by GetValidationType just before sbConfirm_Click reads its first row's RESULT; left
        /// null when the permission query throws.
        /// </summary>
        private DataTable _validationType;

        private TransferSecuritiesPresenter _presenter;

        /// <summary>
        /// ObjectBuilder injects a newly created presenter here; the setter then gives the
        /// presenter a back-reference to this view.
        /// </summary>
        [CreateNew]
        public TransferSecuritiesPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public TransferSecurities()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before any data is requested, and the
            // username is used as the custody code for the sub-account query.
            _presenter.OnViewReady();

            CreateLookUpEditAccount(Username.ToString(), GetAccounts(Username.ToString()), lueSubAccount);

            base.OnLoad(e);
        }
        /// <summary>
        /// If the presenter throws, the error is logged and the freshly created DataSet, which has
        /// no tables, is returned instead.
        /// </summary>
        protected override DataSet GetAccounts(string custodyCode)
        {
            try
            {
                lueSubAccount.Enabled = true;
                _dssubAccount = new DataSet("ACCOUNT");
                _dssubAccount = _presenter.GetSubAccounts(custodyCode, base.TellerId, base.Role, "3");
            }
            catch (Exception ex)
            {
                EntLibHelper.Error("::GetAccounts::", ex);
            }
            return _dssubAccount;
        }

        /// <summary>
        /// Binds the symbols transferable from the given sub-account. The drop-down shows at most 7
        /// rows: 3 symbols give 3 rows, 12 give 7. The first symbol is selected and its available
        /// quantity is written to lcTrade. An empty result clears the symbol lookup and disables
        /// confirm.
        /// </summary>
        private void GetSecuritiesTransfer(string subaccount)
        {
            try
            {
                _dtSymbol = _presenter.GetTransferSecurties(subaccount);
                if (_dtSymbol.Rows.Count > 0)
                {
                    lueSymbol.Properties.DataSource = _dtSymbol;
                    lueSymbol.Properties.ValueMember = "SYMBOL";
                    lueSymbol.Properties.DisplayMember = "SYMBOL";
                    lueSymbol.Properties.Columns.Clear();
                    lueSymbol.Properties.Columns.Add(new LookUpColumnInfo("SYMBOL"));
                    lueSymbol.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                    lueSymbol.Properties.ShowHeader = false;
                    lueSymbol.Properties.ShowFooter = false;
                    lueSymbol.Properties.DropDownRows = _dtSymbol.Rows.Count >= 7 ? 7 : _dtSymbol.Rows.Count;
                    lueSymbol.Properties.SearchMode = SearchMode.AutoComplete;
                    lueSymbol.Properties.AllowNullInput = DefaultBoolean.True;

                    lueSymbol.ItemIndex = 0;
                    if (lueSymbol.EditValue != null)
                    {
                        DataTable dt= _presenter.Getstockavaiable(subaccount, lueSymbol.EditValue.ToString());
                        // Only the first row's AVL is read; a database null shows "0", otherwise
                        // it is formatted with grouping and no decimals, so 12500 shows as
                        // "12,500" under an English culture.
                        lcTrade.Text = dt.Rows[0]["AVL"] == DBNull.Value ? "0" : Convert.ToDecimal(dt.Rows[0]["AVL"]).ToString("n0");
                    }
                    sbConfirm.Enabled = true;
                }
                else
                {
                    lueSymbol.EditValue = null;
                    lueSymbol.Properties.DataSource = null;
                    sbConfirm.Enabled = false;
                }
            }
            catch (Exception e)
            {
                EntLibHelper.Error(e);
            }
        }
        /// <summary>
        /// Builds the receiving list from the other sub-accounts that share the selected one's
        /// CUSTID. With rows A and B for customer 1 and C for customer 2, selecting A yields only
        /// B. When the user has one sub-account or fewer, the receiving lookup is left untouched.
        /// </summary>
        private void CreateReceiveSubaccount()
        {
            string custid = "";
            try
            {
                if (_dssubAccount.Tables[0].Rows.Count > 1)
                {
                    lueReceiveSubaccount.Enabled = true;
                    string selectedValue = lueSubAccount.EditValue.ToString();
                    DataTable receiveSubaccounts = new DataTable();
                    receiveSubaccounts.Clear();
                    receiveSubaccounts.Columns.Add("CDVAL");
                    receiveSubaccounts.Columns.Add("CDCONTENT");
                    for (int i = 0; i < _dssubAccount.Tables[0].Rows.Count; i++)
                    {
                        // The first pass finds the selected sub-account's customer; custid stays
                        // empty if no row matches, and then only rows with an empty CUSTID
                        // qualify.
                        if (selectedValue.Equals(_dssubAccount.Tables[0].Rows[i]["CDVAL"].ToString()))
                        {
                            custid = _dssubAccount.Tables[0].Rows[i]["CUSTID"].ToString();
                            break;
                        }
                    }
                    for (int i = 0; i < _dssubAccount.Tables[0].Rows.Count; i++)
                    {
                        if (!selectedValue.Equals(_dssubAccount.Tables[0].Rows[i]["CDVAL"].ToString()) && custid.Equals(_dssubAccount.Tables[0].Rows[i]["CUSTID"].ToString()))
                        {

                            DataRow nrow = receiveSubaccounts.NewRow();
                            nrow["CDVAL"] = _dssubAccount.Tables[0].Rows[i]["CDVAL"].ToString();
                            nrow["CDCONTENT"] = _dssubAccount.Tables[0].Rows[i]["CDCONTENT"];
                            receiveSubaccounts.Rows.Add(nrow);
                        }
                    }
                    // With a single candidate the lookup is disabled but still preselects it
                    // through ItemIndex 0, so the receiver needs no choice.
                    if (receiveSubaccounts.Rows.Count > 1)
                            lueReceiveSubaccount.Enabled = true;
                    else
                            lueReceiveSubaccount.Enabled = false;
                    lueReceiveSubaccount.Properties.DataSource = receiveSubaccounts;
                    lueReceiveSubaccount.Properties.ValueMember = "CDVAL";
                    lueReceiveSubaccount.Properties.DisplayMember = "CDCONTENT";
                    lueReceiveSubaccount.Properties.Columns.Clear();
                    lueReceiveSubaccount.Properties.Columns.Add(new LookUpColumnInfo("CDCONTENT"));
                    lueReceiveSubaccount.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                    lueReceiveSubaccount.Properties.ShowHeader = false;
                    lueReceiveSubaccount.Properties.ShowFooter = false;
                    lueReceiveSubaccount.Properties.DropDownRows = receiveSubaccounts.Rows.Count >= 7 ? 7 : receiveSubaccounts.Rows.Count;
                    lueReceiveSubaccount.Properties.SearchMode = SearchMode.AutoComplete;
                    lueReceiveSubaccount.Properties.AllowNullInput = DefaultBoolean.True;
                    lueReceiveSubaccount.ItemIndex = 0;
                }
            }
            catch (Exception e)
            {
                EntLibHelper.Error(e);
            }
        }
        /// <summary>
        /// Symbols are rebuilt before receivers; both use the newly selected sub-account value.
        /// </summary>
        private void lueSubAccount_EditValueChanged(object sender, EventArgs e)
        {
            if (lueSubAccount.EditValue != null)
            {
                GetSecuritiesTransfer(lueSubAccount.EditValue.ToString());
                CreateReceiveSubaccount();
            }
        }
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // The same window info is returned whatever type is requested.
            return xtraWindowSmartPartInfo1;
        }

        private void lueSymbol_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (lueSubAccount.EditValue != null)
                {
                    // The label is blanked first, so a failed query, including one caused by a
                    // null symbol, leaves it empty rather than showing the previous symbol's
                    // quantity.
                    lcTrade.Text = "";
                    DataTable dt = _presenter.Getstockavaiable(lueSubAccount.EditValue.ToString(), lueSymbol.EditValue.ToString());
                    lcTrade.Text = dt.Rows[0]["AVL"] == DBNull.Value ? "0" : Convert.ToDecimal(dt.Rows[0]["AVL"]).ToString("n0");
                }
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            ClearForm();
        }
        /// <summary>
        /// Clears the quantity and reselects the first symbol, which leaves both sub-account
        /// selections as they were.
        /// </summary>
        private void ClearForm()
        {
            teTrade.Text = "";
            teTrade.EditValue = null;
            lueSymbol.ItemIndex = 0;
        }
        /// <summary>
        /// Runs its checks in order and stops at the first failure: permission, sub-accounts
        /// present, symbol present, quantity above zero (only while teTrade is enabled), then
        /// quantity not above the available amount.
        /// </summary>
        private void sbConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                //check permission
                GetValidationType("TRANSFERSE", CustomerId.ToString());
                // If the permission query failed, _validationType is null; the resulting exception
                // is caught below and logged.
                string result = _validationType.Rows[0]["RESULT"].ToString();
                if (result.Equals("NONE"))
                {
                    XtraMessageBox.Show(Messages.GetMessage("NotRegister"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                // Convert.ToDecimal turns a null edit value into 0. The label text is parsed with
                // the same current culture that formatted it, so "12,500" reads back as 12500.
                decimal transferQuantity = Convert.ToDecimal(teTrade.EditValue);
                decimal availableQuantity = Convert.ToDecimal(lcTrade.Text);
                if (lueSubAccount.EditValue == null || lueReceiveSubaccount.EditValue == null)
                {
                    XtraMessageBox.Show("Tiểu khoản chuyển/nhận không được bỏ trống","Lỗi",MessageBoxButtons.OK,MessageBoxIcon.Error);
                    return;
                }
                if (lueSymbol.EditValue == null)
                {
                    XtraMessageBox.Show("Mã chứng khoán không được bỏ trống", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (teTrade.Enabled)
                    if (transferQuantity <= 0)
                    {
                        XtraMessageBox.Show("Số lượng chuyển phải lớn hơn 0", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                // Equal amounts pass; with 12,500 available, 15,000 is rejected and 12,500 is
                // allowed.
                if (transferQuantity > availableQuantity)
                {
                    XtraMessageBox.Show("Số lượng chuyển phải nhỏ hơn số lượng được chuyển", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string returnValue = null, errorMsg = null;
                _presenter.TransferSecurities(lueSubAccount.EditValue.ToString(), lueReceiveSubaccount.EditValue.ToString(), lueSymbol.EditValue.ToString(), teTrade.EditValue.ToString(),"0", _closePrice, out returnValue, out errorMsg);
                // A return value of "0" means success; any other value becomes the caption of the
                // error box showing errorMsg.
                if (!returnValue.Equals("0"))
                {
                    XtraMessageBox.Show(errorMsg, returnValue, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    EntLibHelper.Debug(errorMsg);
                    return;
                }
                XtraMessageBox.Show("Chuyển khoản thành công", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading the symbols refreshes the available quantity shown after the transfer,
                // and only then is the form cleared.
                GetSecuritiesTransfer(lueSubAccount.EditValue.ToString());
                ClearForm();
            }
            catch (Exception ex)
            { EntLibHelper.Error(ex); }
        }
        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }
        /// <summary>
        /// Loads at most one StockInfo for the symbol, because TopReturnedObjects is 1, and passes
        /// it on to set the close price.
        /// </summary>
        private void GetStockInfo(string symbol)
        {
            XPCollection<StockInfo> stockInforList = new XPCollection<StockInfo>(Session, CriteriaOperator.Parse("Symbol = ?", symbol));
            stockInforList.TopReturnedObjects = 1;
            foreach (StockInfo stockInfor in stockInforList)
            {
                ShowStockInfo(stockInfor);
            }

        }
        private void ShowStockInfo(StockInfo stockInfor)
        {
            try
            {
                // TryParse writes 0 to _closePrice when the text does not parse, replacing any
                // earlier price.
                decimal.TryParse(stockInfor.ClosePrice, out _closePrice);
            }
            catch (Exception ex)
            {
                EntLibHelper.Error("::ShowFullStockInfo::", ex);
            }
        }
        /// <summary>
        /// Fills _validationType for sbConfirm_Click from the presenter's permission data for the
        /// given module and customer.
        /// </summary>
        private void GetValidationType(string module, string custid)
        {
            try
            {
                // If this call throws, the error is shown and _validationType is cleared.
                _validationType = _presenter.PermissionType(module, custid);
            }
            catch (Exception ex)
            {
                _validationType = null;
                EntLibHelper.Error(ex);
                XtraMessageBox.Show(ex.Message, Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
