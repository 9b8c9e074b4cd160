/*
 * Tests transferring cash to the registered bank account. Fill opens the screen from the account
 * menu and types the amount and PIN. Each test clicks transfer and checks the messages, labels,
 * history and back-office cash, which starts at 150,000,000.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Account.Views.Transfer;
using Xunit;

namespace ObdaRex.Tests.Account
{
    public class TransferToBankTests
    {
        private static TransferToBank Fill(ObdaRex.Shell.ShellApplication app, string amount)
        {
            App.ClickMenu(app, "Tài khoản", "Chuyển tiền sang ngân hàng");
            var view = App.View<TransferToBank>(app);
            App.Find<TextEdit>(view, "teAmount").Text = amount;
            App.Find<TextEdit>(view, "tePin").Text = "654321";
            App.Messages.Clear();
            return view;
        }

        [Fact]
        public void CashGoesToTheRegisteredBankAccount()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = Fill(app, "5000000");
                Assert.Equal("NGUYEN VAN AN", App.Find<LabelControl>(view, "lcBenefName").Text);
                // The screen shows the beneficiary's name and a fee of 11,000 for this transfer.
                Assert.Equal(11000d.ToString("n0"), App.Find<LabelControl>(view, "lcFee").Text);
                App.Find<SimpleButton>(view, "sbTransfer").PerformClick();
                Assert.Equal(new[] { "Chuyển tiền thành công" }, App.Messages);
                // 150,000,000 − 5,000,000 − 11,000 fee = 144,989,000, both on the label and in the
                // back office.
                Assert.Equal(144989000d.ToString("n0"), App.Find<LabelControl>(view, "lcAvailable").Text);
                var history = (GridView)App.Find<DevExpress.XtraGrid.GridControl>(view, "gcHistory").MainView;
                // The new history row goes to the registered account number and carries the status
                // text checked below.
                Assert.Equal("0011000123456", history.GetRowCellValue(0, "TOACCTNO"));
                Assert.Equal("Chờ xử lý", history.GetRowCellValue(0, "STATUS"));
                Assert.Equal(144989000m, App.Query("GET_CASH_AVAILABLE", "CI", "0001000011").Rows[0]["AVLWITHDRAW"]);
                app.Shell.Close();
            });
        }

        [Fact]
        public void AmountAndFeeOverTheAvailableIsRefused()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                // 150,000,000 alone equals the available cash, so adding the 11,000 fee exceeds it
                // and the error for code -3 is shown.
                var view = Fill(app, "150000000");
                App.Find<SimpleButton>(view, "sbTransfer").PerformClick();
                Assert.Equal(new[] { ObdaRex.AppResources.ErrorMessage.GetMessage("-3") }, App.Messages);
                Assert.Equal(150000000m, App.Query("GET_CASH_AVAILABLE", "CI", "0001000011").Rows[0]["AVLWITHDRAW"]);
                app.Shell.Close();
            });
        }

        [Fact]
        public void FailedTransferIsShown()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = Fill(app, "5000000");
                // Only the external transfer procedure fails; its name appears in the single
                // message, and no cash leaves the sub-account.
                App.Fail("ci.execexternaltransfer");
                App.Find<SimpleButton>(view, "sbTransfer").PerformClick();
                Assert.Contains("execexternaltransfer", Assert.Single(App.Messages));
                Assert.Equal(150000000m, App.Query("GET_CASH_AVAILABLE", "CI", "0001000011").Rows[0]["AVLWITHDRAW"]);
                app.Shell.Close();
            });
        }
    }
}
