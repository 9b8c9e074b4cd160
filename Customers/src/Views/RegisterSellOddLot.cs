/*
 * Lets a teller register the sale of a customer's odd-lot shares from one sub-account. On load the
 * presenter is readied, the statement period defaults to the month up to the current date, and the
 * sub-account look-up is filled. Choosing a sub-account reloads the holdings and status grids and
 * the statement history. Focusing a holding copies its symbol and odd quantity into the entry
 * fields. The register button validates the fields, checks the teller's PIN through the presenter,
 * submits the sale and reloads the grids on success. The presenter must be injected before OnLoad,
 * since every path calls it.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using ExtraComponents.Supports;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    [SmartPart]
    public partial class RegisterSellOddLot : GridExportControl, IRegisterSellOddLot, ISmartPartInfoProvider
    {
        private RegisterSellOddLotPresenter _presenter;

        public RegisterSellOddLot()
        {
            InitializeComponent();
        }

        [CreateNew]
        public RegisterSellOddLotPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Links the presenter back to this instance so it can reach the view.
                _presenter.View = this;
            }
        }

        /// <summary>The sub-accounts for the look-up; the presenter has no method for them.</summary>
        [ServiceDependency]
        public ICommonServices CommonServices { get; set; }

        protected override ColumnView MainView
        {
            // The statement grid is the view the base class works with.
            get { return gvStatement; }
        }

        private string SubAccount
        {
            // Null when nothing is selected; each loader then clears its grid instead of calling
            // the presenter.
            get { return lueSubAccount.EditValue == null ? null : lueSubAccount.EditValue.ToString(); }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            deToDate.DateTime = GetCurrentDate();
            // AddMonths keeps the day where it can and clamps otherwise, so a to-date on the 31st
            // of March gives a from-date on the last day of February.
            deFromDate.DateTime = deToDate.DateTime.AddMonths(-1);
            CreateLookUpEditAccount(CurrentCustodyCode, CommonServices.GetSubAccounts(CurrentCustodyCode, TellerId), lueSubAccount);
            base.OnLoad(e);
        }

        private void lueSubAccount_EditValueChanged(object sender, EventArgs e)
        {
            LoadLists();
            LoadStatement();
        }

        private void LoadLists()
        {
            // Only the first table of each returned DataSet is bound.
            gcStock.DataSource = SubAccount == null ? null : _presenter.getSEOddLot(SubAccount).Tables[0];
            gcStatus.DataSource = SubAccount == null ? null : _presenter.getSEOddLotInfo(SubAccount).Tables[0];
        }

        private void LoadStatement()
        {
            // Dates are formatted with the invariant culture so the strings stay two-digit day,
            // two-digit month, four-digit year whatever the user's locale; the symbol filter is
            // trimmed and may be empty.
            gcStatement.DataSource = SubAccount == null ? null : _presenter.getHisttorySEOddLotInfo(CurrentCustodyCode, SubAccount,
                deFromDate.DateTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                deToDate.DateTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), teSymbolFilter.Text.Trim()).Tables[0];
        }

        private void gvStock_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow row = gvStock.GetFocusedDataRow();
            // A null row, as in an empty grid, clears both fields; the quantity stays editable
            // before registering.
            teSymbol.Text = row == null ? string.Empty : row["SYMBOL"].ToString();
            teQtty.Text = row == null ? string.Empty : row["ODDQTTY"].ToString();
        }

        private void sbRegister_Click(object sender, EventArgs e)
        {
            int qtty;
            // The quantity must parse as a whole number after trimming, so "12a" or an empty field
            // is rejected; the description is optional.
            if (SubAccount == null || teSymbol.Text.Length == 0 || tePin.Text.Length == 0 || !int.TryParse(teQtty.Text.Trim(), out qtty))
            {
                XtraMessageBox.Show(Messages.GetMessage("BlankField"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The PIN is passed through MD5Helper.Encrypt, and the check passes only if DoCheckPin
            // returns at least one row.
            if (_presenter.DoCheckPin(TellerId, MD5Helper.Encrypt(tePin.Text)).Rows.Count == 0)
            {
                XtraMessageBox.Show(Messages.GetMessage("WRONG_PASSWORD"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tePin.Focus();
                return;
            }
            string errorCode, errorMessage;
            _presenter.RegisterSell(SubAccount, teSymbol.Text, qtty, teDesc.Text.Trim(), out errorCode, out errorMessage);
            // "0" means success; any other code shows the message returned with it.
            if (errorCode != "0")
            {
                XtraMessageBox.Show(errorMessage, Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            XtraMessageBox.Show(Messages.GetMessage("REGISTER_SUCCESS"));
            // Symbol and quantity are kept, but the reload refreshes the odd quantities and
            // history.
            tePin.Text = string.Empty;
            teDesc.Text = string.Empty;
            LoadLists();
            LoadStatement();
        }

        private void sbSearch_Click(object sender, EventArgs e)
        {
            // Reloads only the statement with the current dates and filter, not the holdings
            // lists.
            LoadStatement();
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }
    }
}
