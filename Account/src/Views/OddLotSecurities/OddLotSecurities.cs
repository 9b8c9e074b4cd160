/*
 * Sells odd-lot holdings and cancels pending odd-lot orders for a chosen sub-account. Selecting a
 * sub-account fills two grids: orders that can be cancelled and holdings that can be sold.
 * Focusing a holding copies its symbol and odd quantity into the form, and ShowInfo fetches a
 * quote (price, amount, fee, net) into _info. The sell button needs that quote and a correct PIN,
 * and places the order at the quoted price. After any successful sell or cancel both grids are
 * reloaded.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using ExtraComponents.Supports;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Account
{
    /// <summary>
    /// Interface with no members; the view implements it.
    /// </summary>
    public interface IOddLotSecurities { }
}

namespace ObdaRex.Account.Views.OddLotSecurities
{
    [SmartPart]
    public partial class OddLotSecurities : GridExportControl, IOddLotSecurities, ISmartPartInfoProvider
    {
        private OddLotSecuritiesPresenter _presenter;
        private DataTable _info;

        [CreateNew]
        public OddLotSecuritiesPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public OddLotSecurities()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            CreateLookUpEditAccount(CurrentCustodyCode, GetAccounts(CurrentCustodyCode), lueSubAccount);
            base.OnLoad(e);
        }

        protected override DataSet GetAccounts(string custodyCode)
        {
            // Unlike the repayment view, which passes an empty string, this passes "1" as the last
            // argument.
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
                ShowLists();
        }

        private void ShowLists()
        {
            string subAccount = lueSubAccount.EditValue.ToString();
            // Both grids are reloaded together, after selection and after each successful sell or
            // cancel; EditValue must not be null here.
            gcOrders.DataSource = _presenter.GetCancelOddOrderList(subAccount);
            gcOddLot.DataSource = _presenter.Getselloddorderlist(subAccount);
        }

        private void gvOddLot_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow row = gvOddLot.GetFocusedDataRow();
            // Setting the quantity may also raise teQuantity_EditValueChanged, so ShowInfo can run
            // twice; the second run only repeats the quote for the same symbol and quantity.
            lcSymbol.Text = row == null ? "" : row["SYMBOL"].ToString();
            teQuantity.EditValue = row == null ? null : row["ODDQTTY"];
            ShowInfo();
        }

        private void teQuantity_EditValueChanged(object sender, EventArgs e)
        {
            ShowInfo();
        }

        private void ShowInfo()
        {
            // An empty quantity converts to 0, which, like a missing symbol, sets _info to null
            // and blanks all four labels; the sell button then refuses to proceed.
            decimal quantity = Convert.ToDecimal(teQuantity.EditValue);
            // The quantity is sent in invariant form, e.g. 1.5 as "1.5" under any UI culture.
            _info = lcSymbol.Text.Length == 0 || quantity <= 0 ? null
                : _presenter.GetOddInfo(quantity.ToString(CultureInfo.InvariantCulture), lueSubAccount.EditValue.ToString(), lcSymbol.Text);
            DataRow row = _info != null && _info.Rows.Count > 0 ? _info.Rows[0] : null;
            lcPrice.Text = row == null ? "" : Convert.ToDecimal(row["QUOTEPRICE"]).ToString("n0");
            lcAmount.Text = row == null ? "" : Convert.ToDecimal(row["AMOUNT"]).ToString("n0");
            lcFee.Text = row == null ? "" : Convert.ToDecimal(row["FEEAMT"]).ToString("n0");
            lcNetAmount.Text = row == null ? "" : Convert.ToDecimal(row["NETAMOUNT"]).ToString("n0");
        }

        private void sbSell_Click(object sender, EventArgs e)
        {
            try
            {
                // _info holds the last quote from ShowInfo; selling needs it because its
                // QUOTEPRICE is the price the order is placed at.
                if (_info == null || _info.Rows.Count == 0)
                {
                    ShowError("Vui lòng chọn mã chứng khoán và nhập số lượng bán");
                    return;
                }
                if (tePin.Text.Length == 0)
                {
                    ShowError(Messages.GetMessage("BlankField"));
                    return;
                }
                // The PIN is hashed as typed, without trimming, and is accepted when CheckPIN
                // returns any row.
                if (_presenter.CheckPIN(TellerId, MD5Helper.Encrypt(tePin.Text)).Rows.Count == 0)
                {
                    ShowError(Messages.GetMessage("WRONG_PASSWORD"));
                    return;
                }
                string code, message;
                _presenter.Selloddorder(lueSubAccount.EditValue.ToString(), lcSymbol.Text,
                    Convert.ToDecimal(teQuantity.EditValue).ToString(CultureInfo.InvariantCulture),
                    Convert.ToDecimal(_info.Rows[0]["QUOTEPRICE"]).ToString(CultureInfo.InvariantCulture), out code, out message);
                // Non-zero codes are turned into text by ErrorMessage.GetMessage; the PIN box is
                // cleared and the lists reloaded only on success.
                if (code != "0")
                {
                    ShowError(ErrorMessage.GetMessage(code));
                    return;
                }
                XtraMessageBox.Show("Đặt lệnh bán lô lẻ thành công", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tePin.Text = "";
                ShowLists();
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        private void sbCancelOrder_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow row = gvOrders.GetFocusedDataRow();
                if (row == null)
                {
                    ShowError("Vui lòng chọn lệnh cần hủy");
                    return;
                }
                string code, message;
                // Cancels the focused order by its symbol, TXNUM and TXDATE, with the date sent as
                // day/month/year.
                _presenter.Canceloddorder(lueSubAccount.EditValue.ToString(), row["SYMBOL"].ToString(), row["TXNUM"].ToString(),
                    Convert.ToDateTime(row["TXDATE"]).ToString("dd/MM/yyyy"), out code, out message);
                if (code != "0")
                {
                    ShowError(ErrorMessage.GetMessage(code));
                    return;
                }
                XtraMessageBox.Show("Hủy lệnh thành công", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ShowLists();
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        /// <summary>
        /// Shared error popup with the localized ERROR caption.
        /// </summary>
        private static void ShowError(string text)
        {
            XtraMessageBox.Show(text, Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
