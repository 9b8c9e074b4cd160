/*
 * Provides the view for changing the trading PIN of the user stored in the thread slot. On load it
 * asks the presenter whether the PIN input is allowed for the customer, and shows either the edit
 * panel or a red message. On submit it validates the three fields locally, then runs server checks
 * through the presenter before calling UpdatePassOnline with the new value. The presenter must be
 * injected through the Presenter setter before OnLoad runs, because both loading and every check
 * call into it.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using CABDevExpress;
using DevExpress.XtraEditors;
using ExtraComponents.Supports;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Library.Helpers;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace ObdaRex.Account.Views.PIN
{
    [SmartPart]
    public partial class ChangePIN : GridExportControl, IChangePIN, ISmartPartInfoProvider
    {
        #region Private Variables
        /// <summary>
        /// Holds the permission lookup result; it stays null if the lookup threw, which InitControl
        /// uses to hide the edit panel.
        /// </summary>
        private DataTable _validationType;

        /// <summary>
        /// Static initializers run once, on whichever thread first touches the type, so these
        /// values are read from that thread's named slots and reused by every later instance; a
        /// missing slot leaves the field null.
        /// </summary>
        private static readonly object Username = Thread.GetData(Thread.GetNamedDataSlot("TLNAME"));
        private static readonly object CustomerId = Thread.GetData(Thread.GetNamedDataSlot("CUSTID"));

        ChangePINPresenter _presenter;
        private PasswordStrength pwdStrength = new PasswordStrength();
        #endregion
        public ChangePIN()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before the base load runs, and InitControl
            // comes after both so the presenter is wired up when the permission lookup is made.
            _presenter.OnViewReady();
            base.OnLoad(e);

            InitControl();
        }

        private void InitControl()
        {
            GetValidationType("ISSUEINPUT", CustomerId.ToString());
            if (_validationType == null)
            {
                panelControl2.Visible = false;
                return;
            }

            // Expects at least one row and a RESULT column; only the exact text "PASS" shows the
            // edit panel, and any other value is written into the message, e.g. a RESULT of
            // "TOKEN" hides the panel and names "TOKEN" as the method in use.
            string validationResult = _validationType.Rows[0]["RESULT"].ToString();
            lcMessage.Visible = !validationResult.Equals("PASS");
            if (!validationResult.Equals("PASS"))
            {
                panelControl2.Visible = false;
                lcMessage.Text = "Bạn đang sử dụng hình thức xác thực : " + validationResult + Environment.NewLine + "Không thể sử dụng chức năng này";
            }
            else
            {
                panelControl2.Visible = true;
            }
        }
        
        /// <summary>
        /// ObjectBuilder creates a new presenter for this view and passes it in here; the setter
        /// links it back so the presenter can reach the view.
        /// </summary>
        [CreateNew]
        public ChangePINPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }


        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // The requested type is ignored; the same window info is always returned.
            return this.xtraWindowSmartPartInfo1;
        }

        private void spCancel_Click(object sender, System.EventArgs e)
        {
            this.teNewPass.Text = "";
            this.teOldPass.Text = "";
            this.teNewPass_1.Text = "";
        }

        private void spSummit_Click(object sender, System.EventArgs e)
        {
            // Checks run in a fixed order and stop at the first failure: blanks, new-PIN length,
            // retyped match, old PIN valid, new PIN differing from the stored PIN, new PIN
            // differing from the login password.
            String pass = teOldPass.Text;
            String pass_new = teNewPass.Text;
            String repass = teNewPass_1.Text;

            if (String.IsNullOrEmpty(pass.Trim()) || String.IsNullOrEmpty(pass_new.Trim()) || String.IsNullOrEmpty(repass.Trim()))
            {
                XtraMessageBox.Show(Messages.GetMessage("BlankField"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Length is measured after trimming but the untrimmed text is sent, so "abcdef "
            // passes with six characters and is saved with its trailing space, while "abc12 "
            // fails with five.
            if (teNewPass.Text.Trim().Length < 6)
            {
                XtraMessageBox.Show("Mật khẩu tối thiểu phải có 6 ký tự", Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                teNewPass.Focus();
                teNewPass.ErrorText = "Mật khẩu tối thiểu phải có 6 ký tự";
                teNewPass.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                return;
            }
            if (!pass_new.Equals(repass))
            {
                XtraMessageBox.Show(Messages.GetMessage("RetypeWrongPIN"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                teNewPass_1.Focus();
                teNewPass_1.ErrorText = Messages.GetMessage("RetypeWrongPIN");
                teNewPass_1.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                return;
            }
            if (!CheckPassword(pass))
            {
                XtraMessageBox.Show(Messages.GetMessage("WrongPIN"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                teOldPass.Focus();
                return;
            }
            // CheckPassword returning true for the new value means it already matches the stored
            // PIN, so a match is rejected here.
            if (CheckPassword(pass_new))
            {
                XtraMessageBox.Show("Mật khẩu mới không được giống mật khẩu cũ", Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                teOldPass.Focus();
                return;
            }
            if(CheckLoginPassword(pass_new))
            {
                XtraMessageBox.Show("Mật khẩu đăng nhập phải khác mật khẩu đặt lệnh", Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                teNewPass.Focus();
                return;
			}
            String errorMessage, errorCode;
            // Only an errorCode of exactly "0" counts as success; any other code shows and logs
            // the service's message and leaves the fields filled.
            this._presenter.UpdatePassOnline(Username.ToString(), "TRADINGPWD", this.teNewPass.Text,out errorCode,out errorMessage);
            if (!errorCode.Equals("0"))
            {
                XtraMessageBox.Show(errorMessage, Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                EntLibHelper.Debug(errorMessage);
            }
            else 
            {
                XtraMessageBox.Show(Messages.GetMessage("UpdateSuccsess"));
                teOldPass.Text = "";
                teNewPass.Text = "";
                teNewPass_1.Text = "";
            }
         }
        
        private void teNewPass_TextChanged(object sender, EventArgs e)
        {
            // Recomputes the strength of the new PIN on every text change.
            pwdStrength.SetPassword(teNewPass.Text);
        }

        private bool CheckPassword(string password)
        {
            // The value goes through MD5Helper.Encrypt before comparison, so the service is
            // matched against the encoded form; any returned row counts as a match.
            String md5password = MD5Helper.Encrypt(password);
            DataTable ret = _presenter.CheckPIN(Username.ToString(), md5password);
            if (ret.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        private bool CheckLoginPassword(string password)
		{
            String md5password = MD5Helper.Encrypt(password);
            // Same check as CheckPassword but against the login password, used to keep the two
            // credentials different.
            DataTable ret = _presenter.CheckLoginPass(Username.ToString(), md5password);
            if (ret.Rows.Count > 0)
            {
                return true;
            }
            return false;
		}

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }

        private void GetValidationType(string module, string custid)
        {
            try
            {
                // On failure the error is logged and shown, and _validationType keeps its previous
                // value instead of being replaced.
                _validationType = _presenter.PermissionType(module, custid);
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
                XtraMessageBox.Show(ex.Message, Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
