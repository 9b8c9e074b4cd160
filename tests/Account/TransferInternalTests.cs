/*
 * Tests moving cash between the user's sub-accounts. Fill opens the screen from the account menu
 * and types the amount, description and PIN. Each test then clicks transfer and checks the
 * messages and the balances read from the back office. An accepted transfer asks for confirmation
 * in a dialog whose handler must be set before the click. The first sub-account starts with
 * 150,000,000 available.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Account.Views.TransferInternal;
using Xunit;

namespace ObdaRex.Tests.Account
{
    public class TransferInternalTests
    {
        private static TransferInternal Fill(ObdaRex.Shell.ShellApplication app, string amount, string pin)
        {
            App.ClickMenu(app, "Tài khoản", "Chuyển tiền nội bộ");
            var view = App.View<TransferInternal>(app);
            App.Find<TextEdit>(view, "teAmount").Text = amount;
            App.Find<TextEdit>(view, "teDesc").Text = "Nộp tiền ký quỹ";
            App.Find<TextEdit>(view, "tePin").Text = pin;
            App.Messages.Clear();
            return view;
        }

        [Fact]
        public void CashMovesToTheOtherSubAccount()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = Fill(app, "5000000", "654321");
                Assert.Equal(150000000d.ToString("n0"), App.Find<LabelControl>(view, "lcAvailable").Text);
                // Registered before the click because the confirmation dialog opens on it; the
                // tests that expect a refusal register no handler.
                App.WhenDialog<ConfirmForm>(form => App.Find<SimpleButton>(form, "sbConfirm").PerformClick());
                App.Find<SimpleButton>(view, "sbTransfer").PerformClick();
                Assert.Equal(new[] { "Chuyển khoản thành công!" }, App.Messages);
                Assert.Equal(145000000d.ToString("n0"), App.Find<LabelControl>(view, "lcAvailable").Text);
                var history = (GridView)App.Find<DevExpress.XtraGrid.GridControl>(view, "gcHistory").MainView;
                // The history now holds three rows, with the new 5,000,000 transfer first.
                Assert.Equal(3, history.RowCount);
                Assert.Equal(5000000m, history.GetRowCellValue(0, "AMOUNT"));
                // The receiving sub-account ends at 80,000,000, so it held 75,000,000 before the
                // transfer.
                Assert.Equal(80000000m, App.Query("GET_CASH_AVAILABLE", "CI", "0001000012").Rows[0]["AVLWITHDRAW"]);
                app.Shell.Close();
            });
        }

        [Fact]
        public void AmountOverTheAvailableIsRefused()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                // One more than the 150,000,000 available, so the error for code -3 is shown and
                // nothing moves.
                var view = Fill(app, "150000001", "654321");
                App.Find<SimpleButton>(view, "sbTransfer").PerformClick();
                Assert.Equal(new[] { ObdaRex.AppResources.ErrorMessage.GetMessage("-3") }, App.Messages);
                Assert.Equal(150000000m, App.Query("GET_CASH_AVAILABLE", "CI", "0001000011").Rows[0]["AVLWITHDRAW"]);
                app.Shell.Close();
            });
        }

        [Fact]
        public void MatrixCardUserAnswersTheChallenge()
        {
            // Started as a different user, whose screen shows a matrix card challenge; its label
            // begins with the prefix checked below.
            var app = App.Start("001C000003");
            UiThread.Run(() =>
            {
                var view = Fill(app, "5000000", "000000");
                Assert.StartsWith("Giao dịch ", App.Find<LabelControl>(view, "lcMatrix").Text);
                // 000000 is refused first; then 357913, the answer this test expects for the
                // challenge, is accepted and the transfer goes through.
                App.Find<SimpleButton>(view, "sbTransfer").PerformClick();
                Assert.Equal(new[] { ObdaRex.AppResources.Messages.GetMessage("WRONG_PASSWORD") }, App.Messages);
                App.Find<TextEdit>(view, "tePin").Text = "357913";
                App.Messages.Clear();
                App.WhenDialog<ConfirmForm>(form => App.Find<SimpleButton>(form, "sbConfirm").PerformClick());
                App.Find<SimpleButton>(view, "sbTransfer").PerformClick();
                Assert.Equal(new[] { "Chuyển khoản thành công!" }, App.Messages);
                // That user's sub-account ends at 15,000,000.
                Assert.Equal(15000000m, App.Query("GET_CASH_AVAILABLE", "CI", "0001000032").Rows[0]["AVLWITHDRAW"]);
                app.Shell.Close();
            });
        }

        [Fact]
        public void FailedTransferIsShown()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = Fill(app, "5000000", "654321");
                // Set after Fill so that only the transfer call fails; the single message names
                // the procedure, and the cash stays at 150,000,000.
                App.Fail("ci.execinternaltransfer");
                App.WhenDialog<ConfirmForm>(form => App.Find<SimpleButton>(form, "sbConfirm").PerformClick());
                App.Find<SimpleButton>(view, "sbTransfer").PerformClick();
                Assert.Contains("execinternaltransfer", Assert.Single(App.Messages));
                Assert.Equal(150000000m, App.Query("GET_CASH_AVAILABLE", "CI", "0001000011").Rows[0]["AVLWITHDRAW"]);
                app.Shell.Close();
            });
        }

        [Fact]
        public void WrongPINIsRefused()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = Fill(app, "5000000", "000000");
                App.Find<SimpleButton>(view, "sbTransfer").PerformClick();
                Assert.Equal(new[] { ObdaRex.AppResources.Messages.GetMessage("WRONG_PASSWORD") }, App.Messages);
                Assert.Equal(150000000m, App.Query("GET_CASH_AVAILABLE", "CI", "0001000011").Rows[0]["AVLWITHDRAW"]);
                app.Shell.Close();
            });
        }
    }
}
