/*
 * Tests the term deposit screen of the first sub-account, which starts with 150,000,000 of cash
 * and one deposit. Open reaches the screen from the account menu. Create picks the product, enters
 * an amount, sets the confirmation dialog's handler and clicks create. Confirm ticks or clears the
 * terms box, types the PIN and confirms. Cash reads the withdrawable cash back from the back
 * office.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Account.Views.TermDeposit;
using ObdaRex.Shell;
using Xunit;

namespace ObdaRex.Tests.Account
{
    public class TermDepositTests
    {
        private static decimal Cash()
        {
            return Convert.ToDecimal(App.Query("GET_CASH_AVAILABLE", "CI", "0001000011").Rows[0]["AVLWITHDRAW"]);
        }

        private static TermDeposit Open(ShellApplication app)
        {
            App.ClickMenu(app, "Tài khoản", "Tài khoản tiết kiệm");
            return App.View<TermDeposit>(app);
        }

        private static void Create(TermDeposit view, decimal amount, Action<CreateTermDepositForm> confirm)
        {
            // T06 is the product whose name appears in the new grid row.
            App.Find<LookUpEdit>(view, "lueProduct").EditValue = "T06";
            App.Find<TextEdit>(view, "teAmount").EditValue = amount;
            App.Messages.Clear();
            // Set before the create click so that the handler is in place when the confirmation
            // dialog opens.
            App.WhenDialog(confirm);
            App.Find<SimpleButton>(view, "sbCreate").PerformClick();
        }

        private static void Confirm(CreateTermDepositForm form, bool agree, string pin)
        {
            App.Find<CheckEdit>(form, "checkEdit1").Checked = agree;
            App.Find<TextEdit>(form, "tePin").Text = pin;
            App.Find<SimpleButton>(form, "sbConfirm").PerformClick();
        }

        [Fact]
        public void NewDepositTakesCashFromTheSubAccount()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = Open(app);
                Create(view, 10000000m, form => Confirm(form, true, "654321"));
                Assert.Equal(new[] { ObdaRex.AppResources.Messages.GetMessage("REGISTER_SUCCESS") }, App.Messages);
                var grid = (GridView)App.Find<GridControl>(view, "gcTermDeposit").MainView;
                // The grid holds the existing deposit plus the new one.
                Assert.Equal(2, grid.RowCount);
                Assert.Equal("Tiết kiệm 6 tháng", grid.GetRowCellValue(1, "TYPENAME"));
                // 150,000,000 less the 10,000,000 deposited leaves 140,000,000.
                Assert.Equal(140000000m.ToString("n0"), App.Find<LabelControl>(view, "lcBalance").Text);
                Assert.Equal(140000000m, Cash());
                app.Shell.Close();
            });
        }

        [Fact]
        public void WithdrawalReturnsCashToTheSubAccount()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = Open(app);
                App.Find<TextEdit>(view, "teWithdrawAmount").EditValue = 5000000m;
                App.Find<TextEdit>(view, "tePin").Text = "654321";
                App.Messages.Clear();
                App.Find<SimpleButton>(view, "sbWithdraw").PerformClick();
                Assert.Equal(new[] { "Rút tiền tiết kiệm thành công" }, App.Messages);
                var grid = (GridView)App.Find<GridControl>(view, "gcTermDeposit").MainView;
                // The existing deposit falls to 15,000,000, and the 5,000,000 withdrawn raises the
                // cash to 155,000,000.
                Assert.Equal(15000000m, Convert.ToDecimal(grid.GetRowCellValue(0, "BALANCE")));
                Assert.Equal(155000000m, Cash());
                app.Shell.Close();
            });
        }

        [Fact]
        public void DialogRefusesUnagreedTermsAndWrongPIN()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = Open(app);
                Create(view, 10000000m, form =>
                {
                    // Two attempts are made in one dialog: first without agreeing to the terms,
                    // then with a wrong PIN; cancel then closes it. Exactly these two messages
                    // must appear, in that order, and no cash moves.
                    Confirm(form, false, "654321");
                    Confirm(form, true, "000000");
                    App.Find<SimpleButton>(form, "sbCancel").PerformClick();
                });
                Assert.Equal(new[] { "Bạn chưa đồng ý với điều khoản", ObdaRex.AppResources.Messages.GetMessage("WRONG_PASSWORD") }, App.Messages);
                Assert.Equal(150000000m, Cash());
                app.Shell.Close();
            });
        }

        [Fact]
        public void FailedPINCheckIsShown()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = Open(app);
                // Set once before both actions, so the PIN check fails for the create dialog and
                // for the withdrawal alike; each shows one message naming the procedure, and the
                // cash stays at 150,000,000.
                App.Fail("ht4b.check_sms_password");
                Create(view, 10000000m, form => Confirm(form, true, "654321"));
                Assert.Contains("check_sms_password", Assert.Single(App.Messages));
                App.Find<TextEdit>(view, "teWithdrawAmount").EditValue = 5000000m;
                App.Find<TextEdit>(view, "tePin").Text = "654321";
                App.Messages.Clear();
                App.Find<SimpleButton>(view, "sbWithdraw").PerformClick();
                Assert.Contains("check_sms_password", Assert.Single(App.Messages));
                Assert.Equal(150000000m, Cash());
                app.Shell.Close();
            });
        }

        [Fact]
        public void AmountOverTheCashIsRefusedByTheBackOffice()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = Open(app);
                // 200,000,000 exceeds the 150,000,000 of cash, so the back office refuses it and
                // the deposit list still holds only one row.
                Create(view, 200000000m, form => Confirm(form, true, "654321"));
                Assert.Equal(new[] { "Số tiền gửi vượt quá số dư tiền" }, App.Messages);
                Assert.Single(App.Query("GET_TERMDEPOSIT_LIST", "HT4B", "0001000011").Rows);
                app.Shell.Close();
            });
        }
    }
}
