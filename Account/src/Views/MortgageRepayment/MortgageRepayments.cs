/*
 * Lets a customer repay a deal group from a chosen sub-account. Picking a sub-account loads its
 * available amount and deal groups, and focusing a group loads that group's deals. The pay button
 * checks the input and a second factor, then calls PaidDfDeal. The validation type is read once on
 * load and decides whether a PIN is hashed and checked, or a token or matrix challenge is set up
 * by NewChallenge and checked with DoValidateToken. _transactionId, _tokenProfile and _available
 * are shared between the challenge, refresh and pay steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using ExtraComponents.Supports;
using ExtraComponents.Token;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Interface.BusinessEntities;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Account.Views.MortgageRepayment
{
    [SmartPart]
    public partial class MortgageRepayments : GridExportControl, IMortgageRepayments, ISmartPartInfoProvider
    {
        /// <summary>
        /// Read from the creating thread's named data slots when the instance is built, so the view
        /// must be constructed on a thread where CUSTID and TOKENID were stored.
        /// </summary>
        private readonly object _customerId = Thread.GetData(Thread.GetNamedDataSlot("CUSTID"));
        private readonly object _tokenId = Thread.GetData(Thread.GetNamedDataSlot("TOKENID"));

        private MortgageRepaymentsPresenter _presenter;
        private string _validationType;
        private TokenProfile _tokenProfile;
        private string _transactionId;
        /// <summary>
        /// Last result of GetAvailableAmount for the selected sub-account; the pay check rejects
        /// any amount above it.
        /// </summary>
        private double _available;

        public MortgageRepayments()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Injected as a new instance; the setter links the presenter back to this view, which
        /// OnLoad and every handler rely on.
        /// </summary>
        [CreateNew]
        public MortgageRepaymentsPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);

            // Must run before NewChallenge, which branches on _validationType; it assumes the
            // permission query returns at least one row. PASS gives the code box one caption and
            // every other value gives the other.
            _validationType = _presenter.PermissionType("DFPAYMENT", _customerId.ToString()).Rows[0]["RESULT"].ToString();
            lcValidation.Text = _validationType.Equals("PASS") ? "Mật khẩu giao dịch" : "Mã xác thực";
            NewChallenge();

            CreateLookUpEditAccount(CurrentCustodyCode, GetAccounts(CurrentCustodyCode), lueSubAccount);
        }

        protected override DataSet GetAccounts(string custodyCode)
        {
            return _presenter.GetSubAccounts(custodyCode, TellerId, Role, "");
        }

        private void lueSubAccount_EditValueChanged(object sender, EventArgs e)
        {
            RefreshAccount();
        }

        private void RefreshAccount()
        {
            // Does nothing while no sub-account is chosen; otherwise it reloads the available
            // amount and the group grid. The amount is shown as n0, e.g. 2500000 as 2,500,000
            // under an en-US culture.
            if (lueSubAccount.EditValue == null)
            {
                return;
            }
            string subAccount = lueSubAccount.EditValue.ToString();
            _available = _presenter.GetAvailableAmount(subAccount);
            lcAvailable.Text = _available.ToString("n0");
            gcGroup.DataSource = _presenter.GetDfGroupInfo(subAccount);
        }

        private void gvGroup_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow row = gvGroup.GetFocusedDataRow();
            // With no focused group the deal grid is cleared instead of queried.
            gcDeal.DataSource = row == null ? null : _presenter.GetDetailDfInfor(lueSubAccount.EditValue.ToString(), row["GROUPID"].ToString());
        }

        // A new transaction id for each payment; the matrix challenge is shown beside the code box.
        private void NewChallenge()
        {
            _transactionId = Guid.NewGuid().ToString();
            lcMatrix.Text = "";
            // Only TOKEN and MATRIX set up a challenge; for other types the profile is not fetched
            // and the label stays empty.
            if (_validationType.Equals("TOKEN") || _validationType.Equals("MATRIX"))
            {
                _tokenProfile = _presenter.GetTokenProfile(_tokenId.ToString());
                IList<ValidationChallenge> vc = _presenter.InitValidation(_tokenId.ToString(), _tokenProfile.defaultChannel.channel, _transactionId, string.Empty);
                if (vc == null)
                {
                    XtraMessageBox.Show(Messages.GetMessage("CantCreateToken"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (_validationType.Equals("MATRIX"))
                {
                    lcMatrix.Text = vc[0].challengeQuestion;
                }
            }
        }

        private void sbPay_Click(object sender, EventArgs e)
        {
            try
            {
                // Each check shows a message and stops, in this order: NONE (no method
                // registered), then a missing group, amount or code, then the amount limit, then
                // the second factor.
                if (_validationType.Equals("NONE"))
                {
                    XtraMessageBox.Show(Messages.GetMessage("NotRegister"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataRow group = gvGroup.GetFocusedDataRow();
                double amount = Convert.ToDouble(teAmount.EditValue);
                if (group == null || amount <= 0 || tePin.Text.Trim().Length == 0)
                {
                    XtraMessageBox.Show(Messages.GetMessage("BlankField"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Example: with 5,000,000 available, 6,000,000 is rejected and 5,000,000 passes.
                if (amount > _available)
                {
                    XtraMessageBox.Show("Số tiền trả không được vượt quá số tiền có thể trả", Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (_validationType.Equals("PASS"))
                {
                    // The trimmed PIN is hashed with MD5Helper and accepted only when CheckPIN
                    // returns at least one row.
                    if (_presenter.CheckPIN(TellerId, MD5Helper.Encrypt(tePin.Text.Trim())).Rows.Count < 1)
                    {
                        XtraMessageBox.Show(Messages.GetMessage("WRONG_PASSWORD"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else if (!_presenter.DoValidateToken(_tokenId.ToString(), _tokenProfile.defaultChannel.channel, _transactionId, tePin.Text.Trim()).resultCode.Equals("OK"))
                {
                    XtraMessageBox.Show("Sai mã xác nhận", Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string errCode, errMessage;
                _presenter.PaidDfDeal(lueSubAccount.EditValue.ToString(), group["GROUPID"].ToString(), amount, teDesc.Text.Trim(), out errCode, out errMessage);
                // The code box and challenge are reset whether or not the payment succeeded, so
                // the next attempt runs under a fresh transaction id.
                tePin.Text = "";
                NewChallenge();
                // Any errCode other than "0" is shown with errCode as the caption and errMessage
                // as the text.
                if (!errCode.Equals("0"))
                {
                    XtraMessageBox.Show(errMessage, errCode, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                XtraMessageBox.Show("Trả nợ thành công", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                teAmount.EditValue = null;
                // Reloads the available amount and groups so the next payment is checked against
                // the new balance.
                RefreshAccount();
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        private void sbSell_Click(object sender, EventArgs e)
        {
            // Nothing happens without a focused deal; otherwise an Orders built from its symbol,
            // quantity and price goes to SellSecuritiesFromGrid.
            DataRow deal = gvDeal.GetFocusedDataRow();
            if (deal != null)
            {
                _presenter.SellSecuritiesFromGrid(new Orders
                {
                    SubAccount = lueSubAccount.EditValue.ToString(),
                    Symbol = deal["SYMBOL"].ToString(),
                    Quantity = Convert.ToDecimal(deal["QTTY"]),
                    Price = Convert.ToDecimal(deal["PRICE"])
                });
            }
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }
    }
}
