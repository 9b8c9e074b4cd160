/*
 * Lets the user register to buy rights for a sub-account and view the registration history. OnLoad
 * asks the presenter for the validation mode ("PASS", "TOKEN", "MATRIX" or "NONE") and fills the
 * sub-account lookup. Picking a sub-account loads its rights and available amount, and in token
 * modes it starts a fresh challenge tied to a new transaction id. Registering runs local checks,
 * then the presenter's transaction-time check, then code verification, and only then submits;
 * afterwards it reloads rights and history.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using CABDevExpress.SmartPartInfos;
using DevExpress.XtraEditors;
using ExtraComponents.Supports;
using ExtraComponents.Token;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Account.Views.RightRegister
{
    [SmartPart]
    public partial class RightRegister : GridExportControl, IRightRegister, ISmartPartInfoProvider
    {
        /// <summary>
        /// Static fields read the named thread slots once, when the type is first initialized, and
        /// every instance shares those values; _tokenId below is read again for each new instance.
        /// </summary>
        private static readonly object Username = Thread.GetData(Thread.GetNamedDataSlot("TLNAME"));
        private static readonly object CustomerId = Thread.GetData(Thread.GetNamedDataSlot("CUSTID"));
        private readonly object _tokenId = Thread.GetData(Thread.GetNamedDataSlot("TOKENID"));

        private RightRegisterPresenter _presenter;
        /// <summary>
        /// Set in OnLoad; it chooses the PIN label and how CheckCode verifies the code, and "NONE"
        /// makes registration refuse.
        /// </summary>
        private string _validationType;
        private TokenProfile _tokenProfile;
        /// <summary>
        /// A new GUID is made on each LoadRights; CheckCode must validate against the same id that
        /// InitValidation received.
        /// </summary>
        private string _transactionId;

        public RightRegister()
        {
            InitializeComponent();
        }

        [CreateNew]
        public RightRegisterPresenter Presenter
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
            // Reads the RESULT column of the first row, so the permission query must return at
            // least one row.
            _validationType = _presenter.PermissionType("RIGHTOFF", CustomerId.ToString()).Rows[0]["RESULT"].ToString();
            lcPin.Text = _validationType == "PASS" ? "Mật khẩu giao dịch:" : "Mã xác thực:";
            CustodyCodeControl = teCustodyCode;
            deFromDate.DateTime = GetCurrentDate().AddDays(-30);
            deToDate.DateTime = GetCurrentDate();
            CreateLookUpEditAccount(CurrentCustodyCode, GetAccounts(CurrentCustodyCode), lueSubAccount);
            base.OnLoad(e);
        }

        protected override DataSet GetAccounts(string custodyCode)
        {
            return _presenter.GetSubAccounts(custodyCode, TellerId, Role, "4");
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }

        private void lueSubAccount_EditValueChanged(object sender, EventArgs e)
        {
            if (lueSubAccount.EditValue == null)
                return;
            LoadRights();
            ShowHistory();
        }

        private void LoadRights()
        {
            string subAccount = lueSubAccount.EditValue.ToString();
            gcRights.DataSource = _presenter.GetRightOffList(subAccount);
            lcAvailable.Text = _presenter.GetAvailableAmount(subAccount).ToString("n0");
            teQuantity.Text = "";
            tePin.Text = "";
            lcChallenge.Text = "";
            // Only token modes fetch a profile and start a validation. MATRIX shows the first
            // challenge question, TOKEN leaves the label empty, and a null challenge list shows an
            // error text instead.
            if (_validationType == "TOKEN" || _validationType == "MATRIX")
            {
                _tokenProfile = _presenter.GetTokenProfile(_tokenId.ToString());
                _transactionId = Guid.NewGuid().ToString();
                IList<ValidationChallenge> vc = _presenter.InitValidation(_tokenId.ToString(), _tokenProfile.defaultChannel.channel, _transactionId, string.Empty);
                lcChallenge.Text = vc == null ? Messages.GetMessage("CantCreateToken") : _validationType == "MATRIX" ? vc[0].challengeQuestion : "";
            }
        }

        private void ShowHistory()
        {
            // An inverted range shows an error and leaves the previous history grid as it was.
            if (deFromDate.DateTime > deToDate.DateTime)
            {
                XtraMessageBox.Show(Messages.GetMessage("VALIDATION_DATETIME"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            gcHistory.DataSource = _presenter.GetHistory(CurrentCustodyCode, lueSubAccount.EditValue.ToString(),
                deFromDate.DateTime.ToString("dd/MM/yyyy"), deToDate.DateTime.ToString("dd/MM/yyyy"));
        }

        private void sbHistory_Click(object sender, EventArgs e)
        {
            // ShowHistory dereferences the lookup value, so this does nothing until a sub-account
            // is chosen.
            if (lueSubAccount.EditValue != null)
                ShowHistory();
        }

        private void teQuantity_TextChanged(object sender, EventArgs e)
        {
            DataRow row = gvRights.GetFocusedDataRow();
            decimal quantity;
            // Shows quantity times the focused right's EXPRICE: 100 × 12000 gives 1,200,000, with
            // separators from the current culture. It shows "0" when no row is focused or the text
            // does not parse.
            lcAmount.Text = row != null && decimal.TryParse(teQuantity.Text, out quantity)
                ? (quantity * Convert.ToDecimal(row["EXPRICE"])).ToString("n0") : "0";
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            teQuantity.Text = "";
            tePin.Text = "";
        }

        private void sbRegister_Click(object sender, EventArgs e)
        {
            if (_validationType == "NONE")
            {
                XtraMessageBox.Show(Messages.GetMessage("NotRegister"), "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            DataRow row = gvRights.GetFocusedDataRow();
            decimal quantity;
            if (row == null || !decimal.TryParse(teQuantity.Text, out quantity) || quantity <= 0 || tePin.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show(Messages.GetMessage("BlankField"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string errorCode, errorMessage;
            // The code is verified only after this returns "0", and the purchase is submitted only
            // after both checks pass.
            _presenter.OnCheckTranTime("RIGHTOFF", out errorCode, out errorMessage);
            if (errorCode != "0")
            {
                XtraMessageBox.Show(errorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!CheckCode())
                return;
            // Sends the quantity and its value at EXPRICE as a double, with a description built
            // from a fixed prefix and the right's SYMBOL.
            _presenter.RegisterRighPurchase(row["CAMASTID"].ToString(), lueSubAccount.EditValue.ToString(), quantity,
                Convert.ToDouble(quantity * Convert.ToDecimal(row["EXPRICE"])), "Đăng ký quyền mua " + row["SYMBOL"], out errorCode, out errorMessage);
            if (errorCode != "0")
            {
                // The user sees the message mapped from errorCode; the raw errorMessage only goes
                // to the debug log.
                XtraMessageBox.Show(ErrorMessage.GetMessage(errorCode), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                EntLibHelper.Debug(errorMessage);
                return;
            }
            XtraMessageBox.Show(Messages.GetMessage("REGISTER_SUCCESS"));
            // Reloading clears the inputs and, in token modes, issues a new transaction id and
            // challenge.
            LoadRights();
            ShowHistory();
        }

        private bool CheckCode()
        {
            // PASS succeeds when CheckPIN returns any row for the MD5Helper result of the trimmed
            // PIN. Other modes need a profile loaded by LoadRights and a resultCode of "OK" for
            // the current transaction id.
            bool valid = _validationType == "PASS"
                ? _presenter.CheckPIN(Username.ToString(), MD5Helper.Encrypt(tePin.Text.Trim())).Rows.Count > 0
                : _tokenProfile != null && _presenter.DoValidateToken(_tokenId.ToString(), _tokenProfile.defaultChannel.channel, _transactionId, tePin.Text.Trim()).resultCode == "OK";
            if (!valid)
            {
                XtraMessageBox.Show(_validationType == "PASS" ? Messages.GetMessage("WRONG_PASSWORD") : "Sai mã xác nhận", Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tePin.Focus();
            }
            return valid;
        }
    }
}
