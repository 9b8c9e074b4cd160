/*
 * Drives the PIN change screen end to end: each test starts the app, opens ChangePIN from the
 * ribbon or the account menu, fills the old PIN and the new PIN twice, and clicks submit. It then
 * checks the messages shown and which value the stored PIN matches, using a direct query. The work
 * runs inside UiThread.Run, and every test closes the shell at its end.
 */
using DevExpress.XtraEditors;
using ExtraComponents.Supports;
using ObdaRex.Account.Views.PIN;
using Xunit;

namespace ObdaRex.Tests.Account
{
    public class ChangePINTests
    {
        [Fact]
        public void NewPINReplacesTheOldOne()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                App.ClickRibbon(app, "Thay PIN");
                var view = App.View<ChangePIN>(app);
                App.Find<TextEdit>(view, "teOldPass").Text = "654321";
                App.Find<TextEdit>(view, "teNewPass").Text = "112233";
                App.Find<TextEdit>(view, "teNewPass_1").Text = "112233";
                // Cleared just before the click so that the assertion after it sees only the
                // messages raised by submitting.
                App.Messages.Clear();
                App.Find<SimpleButton>(view, "spSummit").PerformClick();
                Assert.Single(App.Messages);
                // The stored value is compared as an MD5 hash, so the new PIN is hashed the same
                // way before the lookup; one row means the change took effect.
                Assert.Equal(1, App.Query("CHECK_SMS_PASSWORD", "HT4B", App.User, MD5Helper.Encrypt("112233")).Rows.Count);
                app.Shell.Close();
            });
        }

        [Fact]
        public void WrongOldPINIsRefused()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                // Opens the same view through the account menu instead of the ribbon, so both
                // entry points are exercised.
                App.ClickMenu(app, "Tài khoản", "Đổi mật khẩu đặt lệnh");
                var view = App.View<ChangePIN>(app);
                App.Find<TextEdit>(view, "teOldPass").Text = "000000";
                App.Find<TextEdit>(view, "teNewPass").Text = "112233";
                App.Find<TextEdit>(view, "teNewPass_1").Text = "112233";
                App.Messages.Clear();
                App.Find<SimpleButton>(view, "spSummit").PerformClick();
                Assert.Equal(new[] { ObdaRex.AppResources.Messages.GetMessage("WrongPIN") }, App.Messages);
                // The starting PIN 654321 still matches, which shows that the refused request
                // wrote nothing.
                Assert.Equal(1, App.Query("CHECK_SMS_PASSWORD", "HT4B", App.User, MD5Helper.Encrypt("654321")).Rows.Count);
                app.Shell.Close();
            });
        }

        [Fact]
        public void FailedPermissionLookUpIsShownAndHidesTheForm()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                // Set before the view opens because the permission lookup runs while the screen
                // loads; the single message must name the failed procedure, and the form panel
                // stays hidden.
                App.Fail("ht4b.get_permisstion_type");
                App.Messages.Clear();
                App.ClickRibbon(app, "Thay PIN");
                var view = App.View<ChangePIN>(app);
                Assert.Contains("get_permisstion_type", Assert.Single(App.Messages));
                Assert.False(App.Find<PanelControl>(view, "panelControl2").Visible);
                app.Shell.Close();
            });
        }
    }
}
