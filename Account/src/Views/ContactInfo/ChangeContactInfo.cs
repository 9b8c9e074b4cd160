/*
 * Lets the user view and edit a customer's contact details, with an update confirmed through a
 * dialog that may require a token check. The customer and token ids are read once, when the view
 * is built, from named data slots on the creating thread. The injected presenter supplies the
 * data, the permission type, the token challenge and the update call. The update runs only after
 * the confirmation dialog returns OK, and a successful save reloads the fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ExtraComponents.Token;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Account.Views.ChangeAccountInfo.ChangeContactInfo;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Account.Views.ContactInfo
{
    [SmartPart]
    public partial class ChangeContactInfo : GridExportControl, IChangeContactInfo, ISmartPartInfoProvider
    {
        /// <summary>
        /// Field initializers run on the thread that builds the view, so both slots must already be
        /// set on that thread; every later use reads these captured values.
        /// </summary>
        private readonly object _customerId = Thread.GetData(Thread.GetNamedDataSlot("CUSTID"));
        private readonly object _tokenId = Thread.GetData(Thread.GetNamedDataSlot("TOKENID"));
        private ChangeContactInfoPresenter _presenter;
        /// <summary>
        /// Holds the SMS number as last loaded, so an update can tell whether the user changed it.
        /// </summary>
        private string _mobileSms = "";

        public ChangeContactInfo()
        {
            InitializeComponent();
        }

        [CreateNew]
        public ChangeContactInfoPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The back-reference lets the presenter call into this view, so the setter must
                // run before OnLoad.
                _presenter.View = this;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before the base load, and the fields are
            // filled after it.
            _presenter.OnViewReady();
            base.OnLoad(e);
            ShowInfo();
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }

        private void ShowInfo()
        {
            DataTable info = _presenter.GetPersonalInfo(CurrentCustodyCode);
            // If the table has no rows, the labels keep their previous text; only the first row is
            // used.
            if (info.Rows.Count > 0)
            {
                lcFullName.Text = info.Rows[0]["FULLNAME"].ToString();
                lcIdCode.Text = info.Rows[0]["IDCODE"].ToString();
                lcBirthDate.Text = info.Rows[0]["BIRTHDATE"].ToString();
                lcSex.Text = info.Rows[0]["SEX"].ToString();
            }
            DataTable contact = _presenter.GetPersonalInfo01(_customerId.ToString());
            if (contact.Rows.Count > 0)
            {
                DataRow row = contact.Rows[0];
                teAddress.Text = row["ADDRESS"].ToString();
                tePhone.Text = row["PHONE"].ToString();
                teMobile.Text = row["MOBILE"].ToString();
                // Also stores the loaded SMS number as the baseline for ChangeType.
                teMobileSMS.Text = _mobileSms = row["MOBILESMS"].ToString();
                teCoAddress.Text = row["COADDRESS"].ToString();
                teCoPhone.Text = row["COPHONE"].ToString();
                teEmail.Text = row["EMAIL"].ToString();
            }
        }

        private void sbUpdate_Click(object sender, EventArgs e)
        {
            // Reads RESULT from the first row: NONE stops the update, PASS skips token setup, and
            // any other value starts a token validation.
            string authType = _presenter.PermissionType("DEPOSIT", _customerId.ToString()).Rows[0]["RESULT"].ToString();
            if (authType.Equals("NONE"))
            {
                XtraMessageBox.Show(Messages.GetMessage("NotRegister"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A new GUID on each click ties InitValidation to the confirmation dialog.
            string transactionId = Guid.NewGuid().ToString();
            TokenProfile tokenProfile = null;
            string matrix = "";
            if (!authType.Equals("PASS"))
            {
                tokenProfile = _presenter.GetTokenProfile(_tokenId.ToString());
                IList<ValidationChallenge> vc = _presenter.InitValidation(_tokenId.ToString(), tokenProfile.defaultChannel.channel, transactionId, string.Empty);
                if (vc == null)
                {
                    XtraMessageBox.Show(Messages.GetMessage("CantCreateToken"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // MATRIX passes the first challenge question to the dialog; every other type
                // passes the literal TOKEN.
                matrix = authType.Equals("MATRIX") ? vc[0].challengeQuestion : "TOKEN";
            }
            // ChangeType is 1 when the trimmed SMS text equals the stored value and 0 otherwise;
            // for example, a stored 0901 and a typed " 0901 " give 1.
            var confirm = new ConfirmForm
            {
                Validationtype = authType,
                TokenProfile = tokenProfile,
                TokenId = _tokenId.ToString(),
                TransactionId = transactionId,
                Matrix = matrix,
                Presenter = _presenter,
                ChangeType = teMobileSMS.Text.Trim().Equals(_mobileSms) ? 1 : 0
            };
            using (confirm)
            {
                // The dialog is disposed before the update runs; any result other than OK leaves
                // the data untouched.
                if (confirm.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }
            string errorCode, errorMessage;
            // Sex and birth date are sent back exactly as the labels display them.
            _presenter.UpdatePersonalInfo(CurrentCustodyCode, _customerId.ToString(), teAddress.Text.Trim(), tePhone.Text.Trim(),
                teMobile.Text.Trim(), teMobileSMS.Text.Trim(), teCoAddress.Text.Trim(), teCoPhone.Text.Trim(), teEmail.Text.Trim(),
                lcSex.Text, lcBirthDate.Text, "Đổi thông tin liên lạc", out errorCode, out errorMessage);
            // An error code of "0" means success; any other code is shown through ErrorMessage.
            if ("0".Equals(errorCode))
            {
                XtraMessageBox.Show(Messages.GetMessage("UpdateSuccsess"));
                ShowInfo();
            }
            else
            {
                XtraMessageBox.Show(ErrorMessage.GetMessage(errorCode), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            // Cancel discards unsaved edits by reloading the stored values.
            ShowInfo();
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }
    }
}
