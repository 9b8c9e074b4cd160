/*
 * Moves money between a customer's sub-account and an internal receiving sub-account. Selecting
 * the source sub-account loads the receivers allowed for it into lueReceiveSubaccount, keeps that
 * table in _receivers and refreshes balance and history. The transfer click validates input,
 * checks the transfer time window and authenticates the PIN. It then asks the presenter's
 * CheckCashTransfer for fee and VAT, and shows a ConfirmForm carrying the computed totals. The
 * form is cleared and refreshed once that dialog closes, whatever the user chose in it.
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

namespace ObdaRex.Account.Views.TransferInternal
{
    [SmartPart]
    public partial class TransferInternal : GridExportControl, ITransferInternal, ISmartPartInfoProvider
    {
        private TransferInternalPresenter _presenter;
        private TransferConfirmation _confirmation;
        private DataTable _receivers;

        [CreateNew]
        public TransferInternalPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The view registers itself with the injected presenter. OnLoad and every handler
                // depend on _presenter being set before the control loads.
                _presenter.View = this;
            }
        }

        public TransferInternal()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            CreateLookUpEditAccount(CurrentCustodyCode, GetAccounts(CurrentCustodyCode), lueSubAccount);
            // _confirmation exists only after OnLoad, and both sbTransfer_Click and ClearForm use
            // it.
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
            if (lueSubAccount.EditValue == null)
                return;
            // The receiver list depends on the source sub-account, so it is reloaded each time the
            // source changes.
            _receivers = _presenter.GetInternalTransferList(lueSubAccount.EditValue.ToString());
            // The old receiver value is cleared before the new DataSource is bound, so a value
            // from the previous list is not kept. When the new list has rows, the first one is
            // selected.
            lueReceiveSubaccount.EditValue = null;
            lueReceiveSubaccount.Properties.DataSource = _receivers;
            if (_receivers.Rows.Count > 0)
                lueReceiveSubaccount.ItemIndex = 0;
            ShowAccount(lueSubAccount.EditValue.ToString());
        }

        private void ShowAccount(string subAccount)
        {
            lcAvailable.Text = _presenter.GetAvailableAmount(subAccount).ToString("n0");
            DateTime today = GetCurrentDate();
            gcHistory.DataSource = _presenter.GetTranferHistory(CurrentCustodyCode, subAccount,
                today.AddDays(-30).ToString("dd/MM/yyyy"), today.ToString("dd/MM/yyyy"), "ALL");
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
                if (lueSubAccount.EditValue == null || lueReceiveSubaccount.EditValue == null)
                {
                    ShowError("Tiểu khoản chuyển/nhận không được bỏ trống");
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
                string code, message, refAmount, fee, vat;
                _presenter.GetTransferTime("TRANSFER", out code, out message);
                if (code != "0")
                {
                    ShowError(ErrorMessage.GetMessage(code));
                    return;
                }
                if (!_confirmation.Authenticated(TellerId, tePin.Text))
                {
                    ShowError(Messages.GetMessage("WRONG_PASSWORD"));
                    return;
                }
                string subAccount = lueSubAccount.EditValue.ToString();
                string receiver = lueReceiveSubaccount.EditValue.ToString();
                // Fee, VAT and the reference amount come back as strings. A non-"0" code stops the
                // transfer before any confirmation dialog opens.
                _presenter.CheckCashTransfer(subAccount, "I", amount, receiver, "", "", out refAmount, out fee, out vat, out code, out message);
                if (code != "0")
                {
                    ShowError(ErrorMessage.GetMessage(code));
                    return;
                }
                // The strings are parsed in invariant culture, so "5500.5" is read as 5500.5 in
                // any locale.
                double feeAmount = double.Parse(fee, CultureInfo.InvariantCulture);
                double vatAmount = double.Parse(vat, CultureInfo.InvariantCulture);
                // _receivers is the lookup's DataSource, so ItemIndex selects the matching row for
                // the receiver's custody code and name.
                DataRow row = _receivers.Rows[lueReceiveSubaccount.ItemIndex];
                // The total is amount plus fee plus VAT, for example 1000000 + 5000 + 500 gives
                // 1,005,500.
                using (var confirm = new ConfirmForm
                {
                    Presenter = _presenter,
                    Subaccount = subAccount,
                    Recsubaccount = receiver,
                    Recustodycode = row["CUSTODYCD"].ToString(),
                    Fullname = row["FULLNAME"].ToString(),
                    Amount = amount,
                    TransferAmount = amount.ToString("n0"),
                    Fee = feeAmount.ToString("n0"),
                    Vat = vatAmount.ToString("n0"),
                    TotalAmount = (amount + feeAmount + vatAmount).ToString("n0"),
                    Desc = teDesc.Text,
                })
                {
                    // The dialog's result is not inspected, so the lines after it run whether it
                    // was confirmed or cancelled.
                    confirm.ShowDialog(this);
                }
                ClearForm();
                ShowAccount(subAccount);
            }
            catch (Exception ex)
            {
                // Exceptions here are logged through EntLibHelper.
                EntLibHelper.Error(ex);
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
            // Requests a new challenge from _confirmation after the inputs are cleared.
            _confirmation.NewChallenge();
        }

        private static void ShowError(string text)
        {
            XtraMessageBox.Show(text, Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
