/*
 * Checks the email change on the personal-info screen and that it reaches the stored contact data.
 * Change runs one whole session in a fresh app and returns the only message shown. The ConfirmForm
 * handler is registered before sbUpdate is clicked. Email reads the stored address for 0001000001
 * after that session has closed.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObdaRex.Account.Views.ChangeAccountInfo.ChangeContactInfo;
using ObdaRex.Account.Views.ContactInfo;
using ObdaRex.AppResources;
using Xunit;

namespace ObdaRex.Tests.Account
{
    public class ChangeContactInfoTests
    {
        private static string Change(string email, string pin)
        {
            var app = App.Start();
            string message = null;
            UiThread.Run(() =>
            {
                App.ClickMenu(app, "Tài khoản", "Đổi thông tin cá nhân");
                var view = App.View<ChangeContactInfo>(app);
                Assert.Equal("Nguyen Van An", App.Find<LabelControl>(view, "lcFullName").Text);
                App.Find<TextEdit>(view, "teEmail").Text = email;
                App.Messages.Clear();
                App.WhenDialog<ConfirmForm>(form =>
                {
                    Assert.Equal(Messages.GetMessage("CHANGE_EMAIL"), App.Find<LabelControl>(form, "lcMessage").Text);
                    App.Find<TextEdit>(form, "tePin").Text = pin;
                    App.Find<SimpleButton>(form, "simpleButton1").PerformClick();
                    // A DialogResult still at None means simpleButton1 did not end the modal form;
                    // simpleButton2 is then pressed so the test does not stay inside the dialog.
                    if (form.DialogResult == DialogResult.None)
                        App.Find<SimpleButton>(form, "simpleButton2").PerformClick();
                });
                App.Find<SimpleButton>(view, "sbUpdate").PerformClick();
                // Assert.Single fails the test if the update shows no message or more than one.
                message = Assert.Single(App.Messages);
                app.Shell.Close();
            });
            return message;
        }

        private static object Email()
        {
            return App.Query("CHECK_CFCONTACT", "BOData", "0001000001").Rows[0]["EMAIL"];
        }

        [Fact]
        public void ConfirmedChangeIsStored()
        {
            Assert.Equal(Messages.GetMessage("UpdateSuccsess"), Change("an@new.example", "654321"));
            Assert.Equal("an@new.example", Email());
        }

        [Fact]
        public void WrongPINLeavesTheInfoAsItWas()
        {
            Assert.Equal(Messages.GetMessage("WRONG_PASSWORD"), Change("an@new.example", "000000"));
            Assert.Equal("an.nguyen@mail.example", Email());
        }
    }
}
