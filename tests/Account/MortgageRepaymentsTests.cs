/*
 * Tests repaying the mortgage loan of the first sub-account. Pay opens the screen from the account
 * menu, enters the amount and PIN, and clicks pay. Debt reads the loan total back from the back
 * office. The starting data hold a debt of 30,230,000 and 150,000,000 of withdrawable cash.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Account.Views.MortgageRepayment;
using ObdaRex.Shell;
using Xunit;

namespace ObdaRex.Tests.Account
{
    public class MortgageRepaymentsTests
    {
        private static decimal Debt()
        {
            return Convert.ToDecimal(App.Query("GET_GROUPDF_INFO", "HT4B", "0001000011").Rows[0]["TOTALAMT"]);
        }

        /// <summary>
        /// Messages are cleared right before the click so that callers assert only on what paying
        /// raised; the view is returned for the grid and label checks.
        /// </summary>
        private static MortgageRepayments Pay(ShellApplication app, decimal amount, string pin)
        {
            App.ClickMenu(app, "Tài khoản", "Trả nợ cầm cố");
            var view = App.View<MortgageRepayments>(app);
            App.Find<TextEdit>(view, "teAmount").EditValue = amount;
            App.Find<TextEdit>(view, "tePin").Text = pin;
            App.Messages.Clear();
            App.Find<SimpleButton>(view, "sbPay").PerformClick();
            return view;
        }

        [Fact]
        public void PaymentReducesTheLoanAndTheCash()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = Pay(app, 5000000m, "654321");
                Assert.Equal(new[] { "Trả nợ thành công" }, App.Messages);
                // 30,230,000 minus the 5,000,000 paid leaves 25,230,000, in the back office and in
                // the first row of the group grid alike.
                Assert.Equal(25230000m, Debt());
                var groups = (GridView)App.Find<GridControl>(view, "gcGroup").MainView;
                Assert.Equal(25230000m, Convert.ToDecimal(groups.GetRowCellValue(0, "TOTALAMT")));
                // Cash falls by the same amount, from 150,000,000 to 145,000,000, and the label
                // shows it formatted with n0.
                Assert.Equal(145000000m.ToString("n0"), App.Find<LabelControl>(view, "lcAvailable").Text);
                Assert.Equal(145000000m, Convert.ToDecimal(App.Query("GET_CASH_AVAILABLE", "CI", "0001000011").Rows[0]["AVLWITHDRAW"]));
                app.Shell.Close();
            });
        }

        [Fact]
        public void WrongPINIsRefused()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                Pay(app, 5000000m, "000000");
                Assert.Equal(new[] { ObdaRex.AppResources.Messages.GetMessage("WRONG_PASSWORD") }, App.Messages);
                Assert.Equal(30230000m, Debt());
                app.Shell.Close();
            });
        }

        [Fact]
        public void AmountOverTheCashIsRefused()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                // 200,000,000 exceeds the 150,000,000 of cash, so the payment is refused and the
                // debt stays at 30,230,000.
                Pay(app, 200000000m, "654321");
                Assert.Equal(new[] { "Số tiền trả không được vượt quá số tiền có thể trả" }, App.Messages);
                Assert.Equal(30230000m, Debt());
                app.Shell.Close();
            });
        }

        [Fact]
        public void AmountOverTheDebtIsRefusedByTheBackOffice()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                // 40,000,000 fits within the cash but exceeds the 30,230,000 debt, so the refusal
                // comes from the back office and the cash stays at 150,000,000.
                Pay(app, 40000000m, "654321");
                Assert.Equal(new[] { "Số tiền trả vượt quá dư nợ" }, App.Messages);
                Assert.Equal(150000000m, Convert.ToDecimal(App.Query("GET_CASH_AVAILABLE", "CI", "0001000011").Rows[0]["AVLWITHDRAW"]));
                app.Shell.Close();
            });
        }
    }
}
