/*
 * Sends money from one of the customer's sub-accounts to one of their registered bank accounts.
 * OnLoad fills two lookups: bank accounts into lueBankAccount, with the same table kept in
 * _bankAccounts, and sub-accounts into lueSubAccount. It then builds the TransferConfirmation that
 * the transfer click and ClearForm rely on. Choosing a sub-account refreshes its available balance
 * and 30-day history. Changing the bank account or the amount recomputes the displayed fee through
 * GetFee. The transfer click runs its checks in a fixed order and calls CashTransferExternal only
 * when all of them pass.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Account.Views.Transfer
{
    [SmartPart]
    public partial class TransferToBank : GridExportControl, ITransferInternal, ISmartPartInfoProvider
    {
        private TransferInternalPresenter _presenter;
        private TransferConfirmation _confirmation;
        private DataTable _bankAccounts;

        /// <summary>
        /// The injected presenter gets this view as its View, and every other member uses
        /// _presenter, so injection has to happen before OnLoad.
        /// </summary>
        [CreateNew]
        public TransferInternalPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public TransferToBank()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            // The same DataTable becomes the lookup's DataSource, so a lookup ItemIndex is also a
            // row index into _bankAccounts; other methods here read rows that way.
            _bankAccounts = _presenter.GetCustomerInformation(CurrentCustodyCode).Tables[0];
            lueBankAccount.Properties.DataSource = _bankAccounts;
            if (_bankAccounts.Rows.Count > 0)
                lueBankAccount.ItemIndex = 0;
            CreateLookUpEditAccount(CurrentCustodyCode, GetAccounts(CurrentCustodyCode), lueSubAccount);
            // _confirmation is only created here, so sbTransfer_Click and ClearForm need OnLoad to
            // have run first.
            _confirmation = new TransferConfirmation(_presenter, Slot("CUSTID"), Slot("TOKENID"), lcMatrix);
            base.OnLoad(e);
        }

        protected override DataSet GetAccounts(string custodyCode)
        {
            return _presenter.GetSubAccounts(custodyCode, TellerId, Role, "1");
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }

        private void lueSubAccount_EditValueChanged(object sender, EventArgs e)
        {
            if (lueSubAccount.EditValue != null)
                ShowAccount(lueSubAccount.EditValue.ToString());
        }

        private void ShowAccount(string subAccount)
        {
            lcAvailable.Text = _presenter.GetAvailableAmount(subAccount).ToString("n0");
            DateTime today = GetCurrentDate();
            // The history window runs from 30 days before GetCurrentDate to that day, with both
            // ends formatted as dd/MM/yyyy strings.
            gcHistory.DataSource = _presenter.GetTranferHistory(CurrentCustodyCode, subAccount,
                today.AddDays(-30).ToString("dd/MM/yyyy"), today.ToString("dd/MM/yyyy"), "ALL");
        }

        private void lueBankAccount_EditValueChanged(object sender, EventArgs e)
        {
            // ItemIndex is -1 when nothing is selected, which blanks both labels instead of
            // reading a row.
            DataRow row = lueBankAccount.ItemIndex >= 0 ? _bankAccounts.Rows[lueBankAccount.ItemIndex] : null;
            lcBankName.Text = row == null ? "" : row["BANKNAME"] + " - " + row["BRANCH"];
            lcBenefName.Text = row == null ? "" : row["BANKACNAME"].ToString();
            ShowFee();
        }

        private void teAmount_EditValueChanged(object sender, EventArgs e)
        {
            ShowFee();
        }

        private void ShowFee()
        {
            double fee, vat;
            lcFee.Text = GetFee(Convert.ToDouble(teAmount.EditValue), out fee, out vat) ? (fee + vat).ToString("n0") : "";
        }

        private bool GetFee(double amount, out double fee, out double vat)
        {
            // Both outputs are zeroed first, so callers get 0 fee and 0 VAT whenever this returns
            // false.
            fee = vat = 0;
            if (amount <= 0 || lueBankAccount.ItemIndex < 0)
                return false;
            // The amount is sent in invariant culture, for example 1500000.5 becomes "1500000.5"
            // whatever the user's locale is. BANKID comes from the currently selected bank row.
            DataTable table = _presenter.GetBankTransferFee(amount.ToString(CultureInfo.InvariantCulture),
                _bankAccounts.Rows[lueBankAccount.ItemIndex]["BANKID"].ToString());
            // An empty fee table returns false with fee and VAT still 0.
            if (table.Rows.Count == 0)
                return false;
            fee = Convert.ToDouble(table.Rows[0]["FEEAMT"]);
            vat = Convert.ToDouble(table.Rows[0]["VATAMT"]);
            return true;
        }

        private void sbTransfer_Click(object sender, EventArgs e)
        {
            try
            {
                if (_confirmation.ValidationType.Equals("NONE"))
                {
                    ShowError(Messages.GetMessage("NotRegister"));
                    return;
                }
                if (lueSubAccount.EditValue == null || lueBankAccount.ItemIndex < 0)
                {
                    ShowError("Tiểu khoản chuyển/tài khoản nhận không được bỏ trống");
                    return;
                }
                double amount = Convert.ToDouble(teAmount.EditValue);
                if (amount <= 0)
                {
                    ShowError("Số tiền chuyển phải lớn hơn 0");
                    return;
                }
                if (tePin.Text.Length == 0)
                {
                    ShowError(Messages.GetMessage("BlankField"));
                    return;
                }
                string code, message;
                _presenter.GetTransferTime("TRANSFER", out code, out message);
                if (code != "0")
                {
                    ShowError(ErrorMessage.GetMessage(code));
                    return;
                }
                // The PIN is authenticated only after the registration, selection, amount,
                // PIN-present and transfer-time checks have all passed.
                if (!_confirmation.Authenticated(TellerId, tePin.Text))
                {
                    ShowError(Messages.GetMessage("WRONG_PASSWORD"));
                    return;
                }
                double fee, vat;
                // The fee is recomputed at click time, and its boolean result is not checked. When
                // GetFee returns false, fee and VAT go to the server as 0.
                GetFee(amount, out fee, out vat);
                string subAccount = lueSubAccount.EditValue.ToString();
                DataRow row = _bankAccounts.Rows[lueBankAccount.ItemIndex];
                _presenter.CashTransferExternal(subAccount, row["BANKID"].ToString(), row["BANKNAME"].ToString(), row["BANKACCT"].ToString(),
                    row["BANKACNAME"].ToString(), row["IDCODE"].ToString(), amount, fee, vat, 0, teDesc.Text, out code, out message);
                if (code != "0")
                {
                    ShowError(ErrorMessage.GetMessage(code));
                    return;
                }
                XtraMessageBox.Show("Chuyển tiền thành công", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // ClearForm does not touch lueSubAccount, and the saved subAccount is used to
                // reload the balance and history after the transfer.
                ClearForm();
                ShowAccount(subAccount);
            }
            catch (Exception ex)
            {
                // Any exception from the presenter or the conversions is logged, and its message
                // is then shown to the user.
                EntLibHelper.Error(ex);
                ShowError(ex.Message);
            }
        }

        private void sbReset_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void ClearForm()
        {
            teAmount.EditValue = null;
            teDesc.Text = "";
            tePin.Text = "";
            // Asks _confirmation for a new challenge after the inputs are cleared.
            _confirmation.NewChallenge();
        }

        private static void ShowError(string text)
        {
            XtraMessageBox.Show(text, Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
