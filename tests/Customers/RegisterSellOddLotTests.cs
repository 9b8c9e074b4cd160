/*
 * Registers part of an odd lot for sale and checks the outcome both on screen and in the backend.
 * Register drives the form with a quantity and PIN, and OddLot reads the remaining odd quantity
 * straight from the GETLISTSELLSTOCK query. With 55 shares in the odd lot, registering 30 leaves
 * 25. An excess quantity, a wrong PIN or an empty quantity each raise one message and leave 55.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.AppResources;
using ObdaRex.Customers;
using ObdaRex.Shell;
using Xunit;

namespace ObdaRex.Tests.Customers
{
    public class RegisterSellOddLotTests
    {
        private static GridView Grid(RegisterSellOddLot view, string name)
        {
            return (GridView)App.Find<GridControl>(view, name).MainView;
        }

        /// <summary>Opens the screen on the first sub-account, whose odd lot is 55 ACB, and registers.</summary>
        private static RegisterSellOddLot Register(ShellApplication app, string qtty, string pin)
        {
            App.ClickMenu(app, "Khách hàng", "Đăng ký bán chứng khoán lô lẻ");
            var view = App.View<RegisterSellOddLot>(app);
            // The screen preselects this symbol, so the check fails early if the default
            // sub-account's odd lot is a different one.
            Assert.Equal("ACB", App.Find<TextEdit>(view, "teSymbol").Text);
            App.Find<TextEdit>(view, "teQtty").Text = qtty;
            App.Find<TextEdit>(view, "tePin").Text = pin;
            App.Messages.Clear();
            App.Find<SimpleButton>(view, "sbRegister").PerformClick();
            return view;
        }

        /// <summary>
        /// Reads row 0 of the query result and unboxes ODDQTTY as decimal, so the column must hold
        /// a decimal.
        /// </summary>
        private static decimal OddLot()
        {
            return (decimal)App.Query("GETLISTSELLSTOCK", "Orders", "0001000011").Rows[0]["ODDQTTY"];
        }

        [Fact]
        public void RegisteredOddLotIsListedAndLeavesTheHolding()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = Register(app, "30", "654321");
                Assert.Equal(new[] { Messages.GetMessage("REGISTER_SUCCESS") }, App.Messages);
                // The status grid shows the 30 just registered and the holding grid shows 55 less
                // 30, which is 25, matching the backend value read next.
                Assert.Equal(30m, Grid(view, "gcStatus").GetRowCellValue(0, "QTTY"));
                Assert.Equal("ACB", Grid(view, "gcStatement").GetRowCellValue(0, "SYMBOL"));
                Assert.Equal(25m, Grid(view, "gcStock").GetRowCellValue(0, "ODDQTTY"));
                Assert.Equal(25m, OddLot());
                app.Shell.Close();
            });
        }

        [Fact]
        public void QuantityOverTheOddLotIsRefused()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                Register(app, "60", "654321");
                // This message is compared as literal text rather than through
                // Messages.GetMessage, so changing its wording breaks the test.
                Assert.Equal(new[] { "Số lượng vượt quá số chứng khoán lô lẻ" }, App.Messages);
                Assert.Equal(55m, OddLot());
                app.Shell.Close();
            });
        }

        [Fact]
        public void WrongPINIsRefused()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                Register(app, "30", "000000");
                Assert.Equal(new[] { Messages.GetMessage("WRONG_PASSWORD") }, App.Messages);
                Assert.Equal(55m, OddLot());
                app.Shell.Close();
            });
        }

        [Fact]
        public void EmptyQuantityIsRefused()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                Register(app, "", "654321");
                Assert.Equal(new[] { Messages.GetMessage("BlankField") }, App.Messages);
                Assert.Equal(55m, OddLot());
                app.Shell.Close();
            });
        }
    }
}
