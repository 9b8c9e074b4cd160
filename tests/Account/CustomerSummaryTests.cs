/*
 * Checks that a change to the SMS mobile number on the summary screen is confirmed with the PIN in
 * a dialog and then stored in the back office.
 */
using DevExpress.XtraEditors;
using ObdaRex.Account.Views.CustomerSummary;
using ObdaRex.AppResources;
using Xunit;

namespace ObdaRex.Tests.Account
{
    public class CustomerSummaryTests
    {
        [Fact]
        public void MobileSMSChangeIsStored()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                // The main window opens on the summary.
                var view = App.View<CustomerSummary>(app);
                Assert.Equal("012345678", App.Find<LabelControl>(view, "lcIdCode").Text);
                App.Find<TextEdit>(view, "teMobileSMS").Text = "0987654321";
                App.Messages.Clear();
                // The confirmation dialog asks for the PIN; its handler must be in place before
                // the change button opens it.
                App.WhenDialog<ConfirmChangeInfo>(form =>
                {
                    App.Find<TextEdit>(form, "tePin").Text = "654321";
                    App.Find<SimpleButton>(form, "sbConfirm").PerformClick();
                });
                App.Find<SimpleButton>(view, "sbChangeMobileSMS").PerformClick();
                Assert.Equal(new[] { Messages.GetMessage("UpdateSuccsess") }, App.Messages);
                var info = App.Query("GET_PERSONAL_INFO", "HT4B", App.User).Rows[0];
                Assert.Equal("0987654321", info["MOBILESMS"]);
                // The email is read back as well, to show that only the mobile number changed.
                Assert.Equal("an.nguyen@mail.example", info["EMAIL"]);
                app.Shell.Close();
            });
        }
    }
}
