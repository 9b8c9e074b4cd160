/*
 * Shows a modal prompt that confirms a change of mobile number or email with a transaction
 * password, token code or matrix code, chosen by Validationtype. The caller must set
 * Validationtype and Presenter, and for TOKEN or MATRIX also TokenId, TokenProfile and
 * TransactionId, before showing it. Load picks the prompt texts; the confirm click checks the
 * entry through the presenter. The OK button would close the dialog, so a failed check sets
 * DialogResult back to None to keep it open.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ExtraComponents.Supports;
using ExtraComponents.Token;
using ObdaRex.AppResources;

namespace ObdaRex.Account.Views.CustomerSummary
{
    public partial class ConfirmChangeInfo : XtraForm
    {
        /// <summary>
        /// Read once, from the creating thread's "TLNAME" named data slot, when the class is first
        /// used, and shared by every instance.
        /// </summary>
        static object Username = Thread.GetData(Thread.GetNamedDataSlot("TLNAME"));
        public ConfirmChangeInfo()
        {
            InitializeComponent();
        }
        public string Validationtype { get; set; }
        public TokenProfile TokenProfile { get; set; }
        public string TransactionId { get; set; }
        public string TokenId { get; set; }
        public string Matrix { get; set; }
        public CustomerSummaryPresenter Presenter { get; set; }
        public int ChangeType { get; set; }
        private void ConfirmChangeInfo_Load(object sender, EventArgs e)
        {
            // A ChangeType of 0 selects the mobile message; any other value selects the email
            // message.
            lcMessage.Text = ChangeType == 0 ? Messages.GetMessage("CHANGE_MOBILESMS") : Messages.GetMessage("CHANGE_EMAIL");
            // A Validationtype other than these three leaves the designer's label text and an
            // empty lcMatrix.
            if (Validationtype.Equals("PASS"))
            {
                lcValidation.Text = "";
                lcValidation.Text = "Mật khẩu giao dịch:";
            }
            else if (Validationtype.Equals("TOKEN"))
            {
                lcValidation.Text = "";
                lcValidation.Text = "Mã xác thực:";
                lcMatrix.Text = Matrix;
            }
            else if (Validationtype.Equals("MATRIX"))
            {
                lcValidation.Text = "Mã xác thực:";
                lcMatrix.Text = Matrix;
            }

        }

        private void sbConfirm_Click(object sender, EventArgs e)
        {
            if (Validationtype.Equals("PASS"))
            {
                // The trimmed entry is hashed with MD5Helper before the check; an empty result
                // table means no match.
                string pass = MD5Helper.Encrypt(tePin.Text.Trim());
                DataTable checkResult = Presenter.CheckPIN(Username.ToString(), pass);
                if (checkResult.Rows.Count < 1)
                {
                    XtraMessageBox.Show(Messages.GetMessage("WRONG_PASSWORD"), "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // None cancels the close that the button's OK result would otherwise cause.
                    DialogResult = DialogResult.None;
                    return;
                }
            }
            else if (Validationtype.Equals("TOKEN"))
            {
                ValidationResult result = Presenter.DoValidateToken(TokenId, TokenProfile.defaultChannel.channel, TransactionId, tePin.Text.Trim());
                if (!result.resultCode.Equals("OK"))
                {
                    XtraMessageBox.Show("Sai mã xác nhận", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.None;
                    return;
                }
                
            }
            else if (Validationtype.Equals("MATRIX"))
            {
                // MATRIX codes go through the same token validation as TOKEN.
                ValidationResult result = Presenter.DoValidateToken(TokenId, TokenProfile.defaultChannel.channel, TransactionId, tePin.Text.Trim());
                if (!result.resultCode.Equals("OK"))
                {
                    XtraMessageBox.Show("Sai mã xác nhận", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.None;
                }
                
            }

        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The key comes from WParam rather than keyData, so Escape with modifier keys also
            // closes.
            Keys k = (Keys)(int)msg.WParam;
            if (k == Keys.Escape)
            {
                OnCloseView();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        public void OnCloseView()
        {
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.Cancel;
        }
    }
}
