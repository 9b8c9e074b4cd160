/*
 * Lets a customer open a term deposit on a chosen sub-account and withdraw from an existing one,
 * with all data reads and postings passed to the injected presenter. On load it fills the product
 * lookup, asks the presenter which validation kind applies, and starts a challenge. Changing the
 * sub-account reloads its balance and deposit list. Each confirmation uses the current transaction
 * id, and every create or withdraw attempt is followed by NewChallenge, so the next request gets a
 * new id and challenge.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ExtraComponents.Supports;
using ExtraComponents.Token;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Account.Views.TermDeposit
{
    [SmartPart]
    public partial class TermDeposit : GridExportControl, ITermDeposit, ISmartPartInfoProvider
    {
        /// <summary>
        /// Both ids are read from named thread data slots when the view is constructed, so the
        /// constructing thread must have set them; later code calls ToString on them without a null
        /// check.
        /// </summary>
        private readonly object _customerId = Thread.GetData(Thread.GetNamedDataSlot("CUSTID"));
        private readonly object _tokenId = Thread.GetData(Thread.GetNamedDataSlot("TOKENID"));

        private TermDepositPresenter _presenter;
        /// <summary>
        /// Holds "PASS", "TOKEN", "MATRIX" or "NONE", the values this class compares against; it is
        /// set in OnLoad before the first NewChallenge, which calls Equals on it.
        /// </summary>
        private string _validationType;
        private TokenProfile _tokenProfile;
        /// <summary>
        /// Replaced on every NewChallenge; the same id goes to the create form and to
        /// DoValidateToken, so it must belong to the challenge currently shown.
        /// </summary>
        private string _transactionId;

        public TermDeposit()
        {
            InitializeComponent();
        }

        [CreateNew]
        public TermDepositPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Links the presenter back to this view; [CreateNew] has the builder create and
                // inject the presenter, which OnLoad then uses.
                _presenter.View = this;
            }
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }

        protected override void OnLoad(EventArgs e)
        {
            // OnViewReady runs before base.OnLoad and before any of the presenter queries below.
            _presenter.OnViewReady();
            base.OnLoad(e);

            lueProduct.Properties.DataSource = _presenter.GetTermDepositProductType();
            lueProduct.Properties.ValueMember = "ACTYPE";
            lueProduct.Properties.DisplayMember = "TYPENAME";
            lueProduct.Properties.Columns.Clear();
            lueProduct.Properties.Columns.Add(new LookUpColumnInfo("TYPENAME"));
            lueProduct.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // Selecting index 0 gives lueProduct a value, so the create check fails only when the
            // product list is empty.
            lueProduct.ItemIndex = 0;

            // Only the first row's RESULT is read; PASS labels the code box as a transaction
            // password, and any other kind labels it as a verification code.
            _validationType = _presenter.PermissionType("TERMDEPOSIT", _customerId.ToString()).Rows[0]["RESULT"].ToString();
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
            // Nothing is selected yet, so there is nothing to load.
            if (lueSubAccount.EditValue == null)
            {
                return;
            }
            string subAccount = lueSubAccount.EditValue.ToString();
            // "n0" gives group separators and no decimals, e.g. 1234567.8 shows as 1,234,568 under
            // an en-US culture.
            lcBalance.Text = _presenter.GetTermDepositBalance(subAccount).ToString("n0");
            gcTermDeposit.DataSource = _presenter.GetTermDepositWithdrawList(subAccount);
        }

        // A new transaction id for each confirmation; the matrix challenge is shown beside the code box.
        private string NewChallenge()
        {
            _transactionId = Guid.NewGuid().ToString();
            lcMatrix.Text = "";
            // Only TOKEN and MATRIX need a server challenge; PASS and NONE get just the new id and
            // an empty matrix label.
            if (_validationType.Equals("TOKEN") || _validationType.Equals("MATRIX"))
            {
                _tokenProfile = _presenter.GetTokenProfile(_tokenId.ToString());
                IList<ValidationChallenge> vc = _presenter.InitValidation(_tokenId.ToString(), _tokenProfile.defaultChannel.channel, _transactionId, string.Empty);
                if (vc == null)
                {
                    XtraMessageBox.Show(Messages.GetMessage("CantCreateToken"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // A null return tells sbCreate_Click to stop; otherwise the label text is
                    // returned, empty unless MATRIX.
                    return null;
                }
                if (_validationType.Equals("MATRIX"))
                {
                    // Only the first challenge question is shown.
                    lcMatrix.Text = vc[0].challengeQuestion;
                }
            }
            return lcMatrix.Text;
        }

        private bool Registered()
        {
            // NONE means no validation method applies, so both create and withdraw stop here.
            if (_validationType.Equals("NONE"))
            {
                XtraMessageBox.Show(Messages.GetMessage("NotRegister"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void sbCreate_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Registered())
                {
                    return;
                }
                double amount = Convert.ToDouble(teAmount.EditValue);
                if (lueSubAccount.EditValue == null || lueProduct.EditValue == null || amount <= 0)
                {
                    XtraMessageBox.Show(Messages.GetMessage("BlankField"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // A fresh challenge is issued right before the form opens, so its TransactionId
                // and Matrix match what the user sees.
                string matrix = NewChallenge();
                if (matrix == null)
                {
                    return;
                }
                var form = new CreateTermDepositForm
                {
                    Subaccount = lueSubAccount.EditValue.ToString(),
                    Amount = amount,
                    Desc = teDesc.Text.Trim(),
                    Auto = ceAuto.Checked ? "Y" : "N",
                    AutoText = ceAuto.Checked ? "Có" : "Không",
                    Type = lueProduct.Text,
                    TypeCode = lueProduct.EditValue.ToString(),
                    Presenter = _presenter,
                    Validationtype = _validationType,
                    TokenProfile = _tokenProfile,
                    TransactionId = _transactionId,
                    TokenId = _tokenId.ToString(),
                    Matrix = matrix
                };
                form.ShowDialog(this);
                form.Dispose();
                // These steps run however the dialog closed: the amount is cleared, a new
                // challenge is issued and the balance and list are reloaded.
                teAmount.EditValue = null;
                NewChallenge();
                RefreshAccount();
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        private void sbWithdraw_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Registered())
                {
                    return;
                }
                DataRow row = gvTermDeposit.GetFocusedDataRow();
                double amount = Convert.ToDouble(teWithdrawAmount.EditValue);
                if (row == null || amount <= 0 || tePin.Text.Trim().Length == 0)
                {
                    XtraMessageBox.Show(Messages.GetMessage("BlankField"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (_validationType.Equals("PASS"))
                {
                    // The entered PIN is hashed with MD5Helper and passed to CheckPIN; any
                    // returned row counts as a match. Other validation kinds go to
                    // DoValidateToken, which must return resultCode "OK".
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
                // errCode "0" means success; any other code is shown with errMessage as the text
                // and the code as the caption.
                _presenter.TermDepositWithdraw(lueSubAccount.EditValue.ToString(), row["ACCTNO"].ToString(), amount, "Rút tiền tiết kiệm", out errCode, out errMessage);
                // The PIN is cleared and the challenge renewed before the result is checked, so
                // even a failed withdrawal needs a new code.
                tePin.Text = "";
                NewChallenge();
                if (!errCode.Equals("0"))
                {
                    XtraMessageBox.Show(errMessage, errCode, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                XtraMessageBox.Show("Rút tiền tiết kiệm thành công", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                teWithdrawAmount.EditValue = null;
                RefreshAccount();
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
                // Unlike create, a withdraw exception is shown to the user as well as logged.
                XtraMessageBox.Show(ex.Message, Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }
    }
}
