/*
 * Drives the advance screen end to end. Each test starts the app, opens the view from the account
 * menu and fills a request through OpenWithRequest. It then checks the labels and the data stored
 * for account 0001000011 through App.Query. The wrong-PIN test expects that account's cash balance
 * to stay at 150,000,000.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObdaRex.Account;
using ObdaRex.Account.Views.Advanced;
using Xunit;

namespace ObdaRex.Tests.Account
{
    public class AdvancedTests
    {
        /// <summary>
        /// Fills the request but does not submit it; each test clicks the view's sbConfirm itself.
        /// The AdvanceConfirmForm handler is registered beforehand: it types the PIN, presses the
        /// form's own sbConfirm and closes the form.
        /// </summary>
        private static Advanced OpenWithRequest(ObdaRex.Shell.ShellApplication app, string amount, string pin)
        {
            App.ClickMenu(app, "Tài khoản", "Ứng trước tiền bán");
            var view = App.View<Advanced>(app);
            App.Find<TextBox>(view, "TXREQUESTADV2").Text = "0";
            App.Find<TextBox>(view, "TXREQUESTADV3").Text = "0";
            App.Find<TextBox>(view, "TXREQUESTADV1").Text = amount;
            App.WhenDialog<AdvanceConfirmForm>(form =>
            {
                App.Find<TextEdit>(form, "tePin").Text = pin;
                App.Find<SimpleButton>(form, "sbConfirm").PerformClick();
                form.Close();
            });
            App.Messages.Clear();
            return view;
        }

        /// <summary>
        /// The balance starts at 150,000,000. The 10,000,000 advance less the 20,000 fee credits
        /// 9,980,000, so the balance becomes 159,980,000, and 9,980,000 is also the RECVAMT of the
        /// advance record.
        /// </summary>
        [Fact]
        public void AdvanceIsRegisteredAndCreditedLessTheFee()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = OpenWithRequest(app, "10000000", "654321");
                // 10,000,000 * 14.4 / 360 * 1 day / 100 = 4,000, raised to the minimum fee 20,000.
                Assert.Equal("20,000", App.Find<LabelControl>(view, "lcFAMT1").Text);
                App.Find<SimpleButton>(view, "sbConfirm").PerformClick();
                Assert.Equal(new[] { "Ứng trước tiền bán thành công!" }, App.Messages);
                Assert.Equal("10,000,000", App.Find<LabelControl>(view, "lcAAMT1").Text);
                Assert.Equal("20,000,000", App.Find<LabelControl>(view, "lcMAXAAMT1").Text);
                Assert.Equal(159980000m, App.Query("GET_CASH_AVAILABLE", "CI", "0001000011").Rows[0]["BALANCE"]);
                // Both date bounds are today in dd/MM/yyyy form, so row 0 is expected to be the
                // advance just made.
                var history = App.Query("GETADVANCERECORD", "CI", "0001000011", DateTime.Today.ToString("dd/MM/yyyy"),
                    DateTime.Today.ToString("dd/MM/yyyy"), "%%", "%%");
                Assert.Equal(9980000m, history.Rows[0]["RECVAMT"]);
                app.Shell.Close();
            });
        }

        [Fact]
        public void FeeHeaderShowsTheRate()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                App.ClickMenu(app, "Tài khoản", "Ứng trước tiền bán");
                // 14.4% a year over 360 days.
                Assert.Equal("(7)=0.04%*(6)*(9)", App.Find<LabelControl>(App.View<Advanced>(app), "labelControl16").Text);
                app.Shell.Close();
            });
        }

        /// <summary>
        /// OpenWithRequest cleared the messages, so the list must hold exactly the WRONG_PASSWORD
        /// text. lcAAMT1 at "0" and the unchanged 150,000,000 show that nothing was stored.
        /// </summary>
        [Fact]
        public void WrongPINRegistersNothing()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = OpenWithRequest(app, "10000000", "000000");
                App.Find<SimpleButton>(view, "sbConfirm").PerformClick();
                Assert.Equal(new[] { ObdaRex.AppResources.Messages.GetMessage("WRONG_PASSWORD") }, App.Messages);
                Assert.Equal("0", App.Find<LabelControl>(view, "lcAAMT1").Text);
                Assert.Equal(150000000m, App.Query("GET_CASH_AVAILABLE", "CI", "0001000011").Rows[0]["BALANCE"]);
                app.Shell.Close();
            });
        }
    }
}
