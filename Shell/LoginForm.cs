/*
 * Modal sign-in dialog built in code. The constructor lays out the fields and buttons and wires
 * Enter and Escape to them, and btnLogin_Click decides the result. The form reports OK only after
 * Session.SignIn accepts the credentials, and the cancel button closes it with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Shell
{
    /// <summary>
    /// Asks for the custody code and password; closes with OK only for a pair the back office
    /// accepts, else it shows why and stays open.
    /// </summary>
    public class LoginForm : Form
    {
        private readonly IObdaRexAdapter _adapter;
        private readonly TextBox txtUserName = new TextBox { Name = "txtUserName", Location = new Point(130, 20), Width = 200 };
        private readonly TextBox txtPassword = new TextBox { Name = "txtPassword", Location = new Point(130, 55), Width = 200, PasswordChar = '*' };
        private readonly Label lblMessage = new Label { Name = "lblMessage", Location = new Point(20, 90), Size = new Size(310, 36), ForeColor = Color.Red };
        /// <summary>
        /// btnLogin has no DialogResult, so clicking it never closes the form by itself; only the
        /// assignment at the end of the handler does.
        /// </summary>
        private readonly Button btnLogin = new Button { Name = "btnLogin", Text = "Đăng nhập", Location = new Point(150, 130), Width = 85 };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "Thoát", Location = new Point(245, 130), Width = 85, DialogResult = DialogResult.Cancel };

        public LoginForm(IObdaRexAdapter adapter)
        {
            _adapter = adapter;
            Text = "ObdaRex - Đăng nhập";
            ClientSize = new Size(350, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            Controls.Add(new Label { Text = "Tên đăng nhập", Location = new Point(20, 23), AutoSize = true });
            Controls.Add(new Label { Text = "Mật khẩu", Location = new Point(20, 58), AutoSize = true });
            Controls.AddRange(new Control[] { txtUserName, txtPassword, lblMessage, btnLogin, btnCancel });
            // Enter clicks btnLogin and Escape clicks btnCancel.
            AcceptButton = btnLogin;
            CancelButton = btnCancel;
            btnLogin.Click += btnLogin_Click;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Only the user name is trimmed. A blank or all-space name is refused, while spaces in
            // the password are kept and sent.
            if (txtUserName.Text.Trim().Length == 0 || txtPassword.Text.Length == 0)
            {
                lblMessage.Text = "Bạn chưa nhập tên đăng nhập hoặc mật khẩu";
                return;
            }
            if (!Session.SignIn(_adapter, txtUserName.Text.Trim(), txtPassword.Text))
            {
                lblMessage.Text = "Tên đăng nhập hoặc mật khẩu không đúng";
                // After a refusal the password is cleared and focused, and the user name stays for
                // another try.
                txtPassword.Text = "";
                txtPassword.Focus();
                return;
            }
            // Setting DialogResult closes a form shown with ShowDialog, which then returns OK.
            DialogResult = DialogResult.OK;
        }
    }
}
