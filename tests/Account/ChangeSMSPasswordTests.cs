/*
 * Tests the SMS password change, which opens as a dialog. Change registers a handler for that
 * dialog, opens it from the ribbon and returns the one message shown. Matches then checks which
 * value the stored password matches afterwards.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ExtraComponents.Supports;
using ObdaRex.Account.Views.SMS;
using ObdaRex.AppResources;
using Xunit;

namespace ObdaRex.Tests.Account
{
    public class ChangeSMSPasswordTests
    {
        private static string Change(string oldPass, string newPass)
        {
            var app = App.Start();
            string message = null;
            UiThread.Run(() =>
            {
                App.Messages.Clear();
                // Registered before the ribbon click because the view is shown in a dialog; the
                // handler fills the form, submits, and closes the form so that the click can
                // return.
                App.WhenDialog<Form>(form =>
                {
                    var view = App.View<ChangeSMSPassword>(app);
                    App.Find<TextEdit>(view, "teOldPass").Text = oldPass;
                    App.Find<TextEdit>(view, "teNewPass").Text = newPass;
                    App.Find<TextEdit>(view, "teNewPass_1").Text = newPass;
                    App.Find<SimpleButton>(view, "spSummit").PerformClick();
                    view.FindForm().Close();
                });
                App.ClickRibbon(app, "Thay mật khẩu SMS");
                // Assert.Single both requires exactly one message and returns it as the result of
                // Change.
                message = Assert.Single(App.Messages);
                app.Shell.Close();
            });
            return message;
        }

        /// <summary>
        /// Counts the rows whose stored hash equals the MD5 of the given value: 1 when it is the
        /// current password, 0 otherwise.
        /// </summary>
        private static int Matches(string pin)
        {
            return App.Query("CHECK_PIN_CODE", "HT4B", App.User, MD5Helper.Encrypt(pin)).Rows.Count;
        }

        [Fact]
        public void NewSMSPasswordReplacesTheOldOne()
        {
            Assert.Equal(Messages.GetMessage("UpdateSuccsess"), Change("111222", "333444"));
            Assert.Equal(1, Matches("333444"));
            // The old value 111222 must no longer match once the new one is stored.
            Assert.Equal(0, Matches("111222"));
        }

        [Fact]
        public void WrongOldSMSPasswordIsRefused()
        {
            Assert.Equal(Messages.GetMessage("WrongPassword"), Change("000000", "333444"));
            // After the refusal, the starting value 111222 still matches.
            Assert.Equal(1, Matches("111222"));
        }
    }
}
