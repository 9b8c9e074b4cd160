/*
 * A user control for changing the signed-in user's login password and, in a second group, the
 * trading PIN. Each submit handler reads three text boxes and runs the cheap local checks first:
 * no field blank, new value at least 6 characters after trimming, retype matches. It then makes
 * presenter round trips that compare MD5 hashes against the stored login password and PIN, and
 * finally calls UpdatePassOnline with a type key. The presenter must be injected through the
 * Presenter setter before OnLoad runs. The user name and customer id come from thread data slots.
 */
#region

using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using CABDevExpress.SmartPartInfos;
using DevExpress.XtraEditors;
using ObdaRex.Infrastructure.Library.Helpers;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ExtraComponents.Supports;
using ObdaRex.AppResources;

#endregion

namespace ObdaRex.Account
{
    // ReSharper disable once InconsistentNaming
    [SmartPart]
    public partial class ChangeLoginPassword : GridExportControl, IChangeLoginPassword, ISmartPartInfoProvider
    {
        /// <summary>
        /// Static initializers run once for the type, so both values come from the named slots of
        /// whichever thread first touches the class and are then shared by every instance; an unset
        /// slot yields null here.
        /// </summary>
        private static object username = Thread.GetData(Thread.GetNamedDataSlot("TLNAME"));
        private static readonly object CustomerId = Thread.GetData(Thread.GetNamedDataSlot("CUSTID"));
        /// <summary>
        /// Holds the last result of GetValidationType; it is null after a failed lookup, which
        /// spSummit_Click takes as a signal to stop.
        /// </summary>
        private DataTable _validationType;
        private ChangeLoginPasswordPresenter _presenter;
        /// <summary>
        /// Fed on every change to teNewPass; nothing in this class reads it back.
        /// </summary>
        private PasswordStrength pwdStrength = new PasswordStrength();

        public ChangeLoginPassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The object builder supplies a fresh presenter per view, and the setter gives it a
        /// back-reference to this view. It must run before OnLoad, because OnLoad and every handler
        /// dereference _presenter.
        /// </summary>
        [CreateNew]
        public ChangeLoginPasswordPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Hides the PIN group at load, so only the login-password side can be reached from the
            // UI whatever the designer layout shows.
            grbTradingPass.Visible = false;
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        ///   Handle View Title
        /// </summary>
        /// <param name="smartPartInfoType"> requested SmartPartInfo </param>
        /// <returns>
        ///   ISmartPartInfo
        /// </returns>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Ignores the requested type and always returns the same window info.
            return xtraWindowSmartPartInfo1;
        }

        private void spSummit_Click(object sender, EventArgs e)
        {
            // Looks up the customer's validation type for the "DEPOSIT" module first; if the
            // lookup fails, GetValidationType has already shown its own message and left
            // _validationType null.
            GetValidationType("DEPOSIT", CustomerId.ToString());
            if (_validationType == null)
            {
                return;
            }
            // Only the RESULT column of the first row is read; "NONE" stops the change with the
            // NotRegister message, and any other value lets it continue.
            string auth_type = _validationType.Rows[0]["RESULT"].ToString();
            if (auth_type.Equals("NONE"))
            {
                XtraMessageBox.Show(Messages.GetMessage("NotRegister"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string oldpass = teOldPass.Text;
            string newpass = teNewPass.Text;
            string newpassagain = teNewPass_1.Text;
            // Whitespace-only input counts as blank, but the untrimmed text is what gets compared
            // and sent later, so "abc123 " and "abc123" fail the retype match.
            if (string.IsNullOrEmpty(oldpass.Trim()) || string.IsNullOrEmpty(newpass.Trim()) || string.IsNullOrEmpty(newpassagain.Trim()))
            {
                XtraMessageBox.Show(Messages.GetMessage("BlankField"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Length is measured after trimming, so "  abc12 " counts as 5 characters and is
            // rejected.
            if (teNewPass.Text.Trim().Length < 6)
            {
                XtraMessageBox.Show("Mật khẩu tối thiểu phải có 6 ký tự", Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                teNewPass.Focus();
                teNewPass.ErrorText = "Mật khẩu tối thiểu phải có 6 ký tự";
                teNewPass.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                return;
            }
            if (!newpass.Equals(newpassagain))
            {
                XtraMessageBox.Show(Messages.GetMessage("RetypeWrongPass"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                teNewPass_1.Focus();
                teNewPass_1.ErrorText = Messages.GetMessage("RetypeWrongPass");
                teNewPass_1.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                return;
            }
            // The old password must match the stored one; the new one must then differ from both
            // the current login password and the current PIN. Each of these checks costs a
            // presenter call, which is why the local checks run first.
            if (!CheckPassword(oldpass))
            {
                XtraMessageBox.Show(Messages.GetMessage("WrongPassword"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                teOldPass.Focus();
                teOldPass.ErrorText = Messages.GetMessage("WrongPassword");
                teOldPass.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                return;
            }
            if (CheckPassword(newpass))
            {
                XtraMessageBox.Show("Mật khẩu mới không được giống mật khẩu cũ", Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                teOldPass.Focus();
                return;
            }
            if (CheckPin(newpass))
            {
                XtraMessageBox.Show("Mật khẩu đăng nhập phải khác mật khẩu đặt lệnh", Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                teNewPass.Focus();
                return;
            }
            string errorMess, errorCode;
            // Sends the plain new text under the "LOGINPWD" key. An errorCode of "0" means
            // success; any other code shows and debug-logs the returned message and keeps the
            // fields so the user can correct them.
            _presenter.UpdatePassOnline(username.ToString(), "LOGINPWD", teNewPass.Text, out errorCode, out errorMess);
            if (!errorCode.Equals("0"))
            {
                XtraMessageBox.Show(errorMess, Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                EntLibHelper.Debug(errorMess);
            }
            else
            {
                XtraMessageBox.Show(Messages.GetMessage("UpdateSuccsess"));
                teNewPass.Text = string.Empty;
                teNewPass_1.Text = string.Empty;
                teOldPass.Text = string.Empty;
            }
        }

        /// <summary>
        /// Recomputes the strength on every keystroke.
        /// </summary>
        private void teNewPass_TextChanged(object sender, EventArgs e)
        {
            pwdStrength.SetPassword(teNewPass.Text);
        }

        /// <summary>
        /// Clears only the three login-password boxes; the PIN group is left untouched.
        /// </summary>
        private void spCancel_Click(object sender, EventArgs e)
        {
            teNewPass.Text = "";
            teOldPass.Text = "";
            teNewPass_1.Text = "";
        }

        /// <summary>
        /// Hashes the candidate with MD5Helper.Encrypt and asks the presenter for rows matching the
        /// current user; any row means the candidate equals the stored login password. Used both to
        /// verify the old password and to reject reusing it.
        /// </summary>
        private bool CheckPassword(string password)
        {
            string md5password = MD5Helper.Encrypt(password);
            DataTable tblPass = _presenter.CheckLoginPass(username.ToString(), md5password);
            if (tblPass.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same row-count test against the stored PIN, so either handler can keep the login
        /// password and the PIN different.
        /// </summary>
        private bool CheckPin(string password)
        {
            string md5password = MD5Helper.Encrypt(password);
            DataTable tblPass = _presenter.CheckPIN(username.ToString(), md5password);
            if (tblPass.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs the same query as CheckPassword; the PIN handler uses it to reject a new PIN equal
        /// to the login password.
        /// </summary>
        private bool CheckLoginPassword(string password)
        {
            string md5password = MD5Helper.Encrypt(password);
            DataTable tblPass = _presenter.CheckLoginPass(username.ToString(), md5password);
            if (tblPass.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        protected override void OnCloseView()
        {
            // Forwards the close to the presenter.
            _presenter.OnCloseView();
        }

        /// <summary>
        /// Lay Onl_type
        /// </summary>
        private void GetValidationType(string module, string custid)
        {
            // Exceptions from the presenter are caught, logged and shown here, and become a null
            // _validationType so the caller only has to test for null.
            try
            {
                _validationType = _presenter.PermissionType(module, custid);
            }
            catch (Exception ex)
            {
                _validationType = null;
                EntLibHelper.Error(ex);
                XtraMessageBox.Show(ex.Message, Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same steps as spSummit_Click for the PIN but skips the validation-type
        /// lookup; the old PIN is verified with CheckPin.
        /// </summary>
        private void spPINSummit_Click(object sender, EventArgs e)
        {
            string oldpass = tePINOldPass.Text;
            string newpass = tePINNewPass.Text;
            string newpassagain = tePINNewPass_1.Text;
            if (string.IsNullOrEmpty(oldpass.Trim()) || string.IsNullOrEmpty(newpass.Trim()) || string.IsNullOrEmpty(newpassagain.Trim()))
            {
                XtraMessageBox.Show(Messages.GetMessage("BlankField"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The same 6-character minimum applies, also measured after trimming.
            if (tePINNewPass.Text.Trim().Length < 6)
            {
                XtraMessageBox.Show("Mật khẩu tối thiểu phải có 6 ký tự", Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tePINNewPass.Focus();
                tePINNewPass.ErrorText = "Mật khẩu tối thiểu phải có 6 ký tự";
                tePINNewPass.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                return;
            }
            if (!newpass.Equals(newpassagain))
            {
                XtraMessageBox.Show(Messages.GetMessage("RetypeWrongPIN"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tePINNewPass_1.Focus();
                tePINNewPass_1.ErrorText = Messages.GetMessage("RetypeWrongPIN");
                tePINNewPass_1.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                return;
            }
            if (!CheckPin(oldpass))
            {
                XtraMessageBox.Show(Messages.GetMessage("WrongPIN"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tePINOldPass.Focus();
                return;
            }
            // A new PIN equal to the current one matches in CheckPin and is rejected.
            if (CheckPin(newpass))
            {
                XtraMessageBox.Show("Mật khẩu mới không được giống mật khẩu cũ", Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tePINOldPass.Focus();
                return;
            }
            // Cross-check: the new PIN may not equal the current login password.
            if (CheckLoginPassword(newpass))
            {
                XtraMessageBox.Show("Mật khẩu đăng nhập phải khác mật khẩu đặt lệnh", Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tePINNewPass.Focus();
                return;
            }
            string errorMess, errorCode;
            // Uses the "TRADINGPWD" key; the error handling is the same as for the login password.
            _presenter.UpdatePassOnline(username.ToString(), "TRADINGPWD", tePINNewPass.Text, out errorCode, out errorMess);
            if (!errorCode.Equals("0"))
            {
                XtraMessageBox.Show(errorMess, Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                EntLibHelper.Debug(errorMess);
            }
            else
            {
                XtraMessageBox.Show(Messages.GetMessage("UpdateSuccsess"));
                tePINOldPass.Text = "";
                tePINNewPass.Text = "";
                tePINNewPass_1.Text = "";
            }
        }

        /// <summary>
        /// Clears only the three PIN boxes.
        /// </summary>
        private void spPINCancel_Click(object sender, EventArgs e)
        {
            tePINNewPass.Text = "";
            tePINOldPass.Text = "";
            tePINNewPass_1.Text = "";
        }
    }
}
