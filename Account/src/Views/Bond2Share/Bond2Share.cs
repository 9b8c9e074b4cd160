/*
 * Lets the user pick a sub-account, see its convertible bonds, register a quantity for conversion
 * and view past registrations for a date range. Load asks the presenter which check the
 * CONVERTBOND module needs. Each sub-account change reloads the bonds, clears the inputs, opens a
 * new challenge in TOKEN or MATRIX mode and refreshes history. Registering checks the inputs, then
 * the password or token code, and only then calls RegisterConvertBond.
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

namespace ObdaRex.Account.Views.Bond2Share
{
    [SmartPart]
    public partial class Bond2Share : GridExportControl, IBond2Share, ISmartPartInfoProvider
    {
        /// <summary>
        /// Static, so both are read once, when the type is first initialized and from the thread
        /// doing it; the token ID is read per instance.
        /// </summary>
        private static readonly object Username = Thread.GetData(Thread.GetNamedDataSlot("TLNAME"));
        private static readonly object CustomerId = Thread.GetData(Thread.GetNamedDataSlot("CUSTID"));
        private readonly object _tokenId = Thread.GetData(Thread.GetNamedDataSlot("TOKENID"));

        private Bond2SharePresenter _presenter;
        private string _validationType;
        /// <summary>
        /// _tokenProfile and _transactionId are set only by ResetBondGridview in TOKEN or MATRIX
        /// mode; until then CheckCode fails because _tokenProfile is null.
        /// </summary>
        private TokenProfile _tokenProfile;
        private string _transactionId;

        public Bond2Share()
        {
            InitializeComponent();
        }

        [CreateNew]
        public Bond2SharePresenter Presenter
        {
            set
            {
                _presenter = value;
                // Links the injected presenter back to this view; OnLoad and every handler rely on
                // this having run.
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
            // The lookup must return at least one row; RESULT is compared against PASS, TOKEN,
            // MATRIX and NONE.
            _validationType = _presenter.PermissionType("CONVERTBOND", CustomerId.ToString()).Rows[0]["RESULT"].ToString();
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

        public void ResetBondGridview()
        {
            gcBonds.DataSource = _presenter.GetBondsToSharesList(CurrentCustodyCode, lueSubAccount.EditValue.ToString());
            teQuantity.Text = "";
            tePin.Text = "";
            lcChallenge.Text = "";
            if (_validationType == "TOKEN" || _validationType == "MATRIX")
            {
                _tokenProfile = _presenter.GetTokenProfile(_tokenId.ToString());
                // A new GUID per reset ties this challenge to the DoValidateToken call in
                // CheckCode, so a code typed for an earlier challenge is checked against the new
                // transaction.
                _transactionId = Guid.NewGuid().ToString();
                IList<ValidationChallenge> vc = _presenter.InitValidation(_tokenId.ToString(), _tokenProfile.defaultChannel.channel, _transactionId, string.Empty);
                // MATRIX shows the first challenge question, TOKEN shows nothing, and a null list
                // shows the CantCreateToken message.
                lcChallenge.Text = vc == null ? Messages.GetMessage("CantCreateToken") : _validationType == "MATRIX" ? vc[0].challengeQuestion : "";
            }
        }

        private void lueSubAccount_EditValueChanged(object sender, EventArgs e)
        {
            // A null value has nothing to load and would make the ToString calls below throw.
            if (lueSubAccount.EditValue == null)
                return;
            ResetBondGridview();
            ShowHistory();
        }

        private void ShowHistory()
        {
            // A from-date after the to-date stops with a message and leaves the previous history
            // in the grid.
            if (deFromDate.DateTime > deToDate.DateTime)
            {
                XtraMessageBox.Show(Messages.GetMessage("VALIDATION_DATETIME"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            gcHistory.DataSource = _presenter.ShowHistory(lueSubAccount.EditValue.ToString(),
                deFromDate.DateTime.ToString("dd/MM/yyyy"), deToDate.DateTime.ToString("dd/MM/yyyy"));
        }

        private void sbHistory_Click(object sender, EventArgs e)
        {
            if (lueSubAccount.EditValue != null)
                ShowHistory();
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            teQuantity.Text = "";
            tePin.Text = "";
        }

        private void sbRegister_Click(object sender, EventArgs e)
        {
            // NONE stops here with the NotRegister message before any input is read.
            if (_validationType == "NONE")
            {
                XtraMessageBox.Show(Messages.GetMessage("NotRegister"), "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            DataRow row = gvBonds.GetFocusedDataRow();
            decimal quantity;
            // Parsed with the current culture: "100" passes, while "0", "-5", "abc" or an empty
            // code gives the BlankField message.
            if (row == null || !decimal.TryParse(teQuantity.Text, out quantity) || quantity <= 0 || tePin.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show(Messages.GetMessage("BlankField"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!CheckCode())
                return;
            string errorCode, errorMessage;
            _presenter.RegisterConvertBond(row["AUTOID"].ToString(), lueSubAccount.EditValue.ToString(), quantity,
                "Chuyển đổi trái phiếu " + row["SYMBOL"], out errorCode, out errorMessage);
            // Any code other than "0" is shown through ErrorMessage with the detail only logged,
            // and the inputs keep their text.
            if (errorCode != "0")
            {
                XtraMessageBox.Show(ErrorMessage.GetMessage(errorCode), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                EntLibHelper.Debug(errorMessage);
                return;
            }
            XtraMessageBox.Show(Messages.GetMessage("REGISTER_SUCCESS"));
            _presenter.ResetGridView();
            ShowHistory();
        }

        private bool CheckCode()
        {
            // PASS hashes the trimmed text with MD5Helper.Encrypt and counts any CheckPIN row as a
            // match; the token modes need a profile and a resultCode of exactly "OK" for the
            // current _transactionId.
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
