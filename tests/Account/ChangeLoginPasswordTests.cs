/*
 * Tests the login-password change opened from the ribbon and proves its effect by signing in again
 * with Session.SignIn. Change fills in the old password, the new one and its repeat, submits with
 * spSummit and returns the single message. SignIn uses a new adapter on the UI thread, without
 * starting a shell.
 */
using DevExpress.XtraEditors;
using ObdaRex.Account;
using ObdaRex.AppResources;
using ObdaRex.Shell;
using Xunit;

namespace ObdaRex.Tests.Account
{
    public class ChangeLoginPasswordTests
    {
        private static string Change(string oldPass, string newPass, string failing = null)
        {
            var app = App.Start();
            string message = null;
            UiThread.Run(() =>
            {
                App.ClickRibbon(app, "Thay mật khẩu đăng nhập");
                var view = App.View<ChangeLoginPassword>(app);
                App.Find<TextEdit>(view, "teOldPass").Text = oldPass;
                App.Find<TextEdit>(view, "teNewPass").Text = newPass;
                App.Find<TextEdit>(view, "teNewPass_1").Text = newPass;
                App.Messages.Clear();
                // App.Fail is armed with the named call before submitting. The permission test
                // passes ht4b.get_permisstion_type and expects the message to name it.
                if (failing != null)
                    App.Fail(failing);
                App.Find<SimpleButton>(view, "spSummit").PerformClick();
                message = Assert.Single(App.Messages);
                app.Shell.Close();
            });
            return message;
        }

        private static bool SignIn(string password)
        {
            bool ok = false;
            UiThread.Run(() => ok = Session.SignIn(App.NewAdapter(), App.User, password));
            return ok;
        }

        [Fact]
        public void NextSignInUsesTheNewPassword()
        {
            Assert.Equal(Messages.GetMessage("UpdateSuccsess"), Change(App.Password, "223344"));
            Assert.True(SignIn("223344"));
            Assert.False(SignIn(App.Password));
        }

        /// <summary>
        /// This screen reports a wrong old password with the WrongPassword message, not
        /// WRONG_PASSWORD as the PIN dialogs do.
        /// </summary>
        [Fact]
        public void WrongOldPasswordIsRefused()
        {
            Assert.Equal(Messages.GetMessage("WrongPassword"), Change("000000", "223344"));
            Assert.True(SignIn(App.Password));
        }

        /// <summary>
        /// 654321 is the PIN that the other tests type into confirm dialogs. A login password equal
        /// to it is refused with a fixed text rather than a resource message.
        /// </summary>
        [Fact]
        public void NewPasswordEqualToThePINIsRefused()
        {
            Assert.Equal("Mật khẩu đăng nhập phải khác mật khẩu đặt lệnh", Change(App.Password, "654321"));
            Assert.True(SignIn(App.Password));
        }

        [Fact]
        public void FailedPermissionLookUpIsShownAndChangesNothing()
        {
            Assert.Contains("get_permisstion_type", Change(App.Password, "223344", "ht4b.get_permisstion_type"));
            Assert.True(SignIn(App.Password));
        }
    }
}
