/*
 * Tests selling odd-lot shares. Open reaches the screen, confirms that no order exists yet and
 * types the PIN; Grid returns the main view of a named grid. Each sale is checked on the screen
 * grids and against the available quantity read from the back office, which starts at 155.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Account.Views.OddLotSecurities;
using Xunit;

namespace ObdaRex.Tests.Account
{
    public class OddLotSecuritiesTests
    {
        // Opens the screen on the first sub-account, whose odd lot is 55 ACB, and types the PIN.
        private static OddLotSecurities Open(ObdaRex.Shell.ShellApplication app)
        {
            App.ClickMenu(app, "Tài khoản", "Bán chứng khoán lô lẻ");
            var view = App.View<OddLotSecurities>(app);
            Assert.Equal(0, Grid(view, "gcOrders").RowCount);
            Assert.Equal("ACB", App.Find<LabelControl>(view, "lcSymbol").Text);
            App.Find<TextEdit>(view, "tePin").Text = "654321";
            App.Messages.Clear();
            return view;
        }

        private static GridView Grid(OddLotSecurities view, string name)
        {
            return (GridView)App.Find<GridControl>(view, name).MainView;
        }

        [Fact]
        public void OddSharesAreSold()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = Open(app);
                App.Find<TextEdit>(view, "teQuantity").Text = "30";
                // 30 shares come to 697,500, that is 23,250 per share.
                Assert.Equal(697500m.ToString("n0"), App.Find<LabelControl>(view, "lcAmount").Text);
                App.Find<SimpleButton>(view, "sbSell").PerformClick();
                Assert.Equal(new[] { "Đặt lệnh bán lô lẻ thành công" }, App.Messages);
                // The odd lot of 55 drops to 25, and the new order shows its 30 shares.
                Assert.Equal(25m, Grid(view, "gcOddLot").GetRowCellValue(0, "ODDQTTY"));
                Assert.Equal(30m, Grid(view, "gcOrders").GetRowCellValue(0, "QUANTITY"));
                // The 30 shares are held for the order, so 155 − 30 = 125 are available;
                // cancelling the order brings the count back to 155.
                Assert.Equal(125m, App.Query("GETSTOCKAVAIABLE", "HT4B", "0001000011", "ACB").Rows[0]["AVL"]);
                App.Find<SimpleButton>(view, "sbCancelOrder").PerformClick();
                Assert.Equal(0, Grid(view, "gcOrders").RowCount);
                Assert.Equal(155m, App.Query("GETSTOCKAVAIABLE", "HT4B", "0001000011", "ACB").Rows[0]["AVL"]);
                app.Shell.Close();
            });
        }

        [Fact]
        public void QuantityOverTheOddLotIsRefused()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = Open(app);
                // 56 is one more than the 55-share odd lot, so no order is created and the
                // available quantity stays at 155.
                App.Find<TextEdit>(view, "teQuantity").Text = "56";
                App.Find<SimpleButton>(view, "sbSell").PerformClick();
                Assert.Equal(new[] { ObdaRex.AppResources.ErrorMessage.GetMessage("-3") }, App.Messages);
                Assert.Equal(0, Grid(view, "gcOrders").RowCount);
                Assert.Equal(155m, App.Query("GETSTOCKAVAIABLE", "HT4B", "0001000011", "ACB").Rows[0]["AVL"]);
                app.Shell.Close();
            });
        }
    }
}
