using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Account.Views.OddLotSecurities;
using Xunit;

namespace ObdaRex.Tests.Account
{
    public class OddLotSecuritiesTests
    {
        // Opens the screen and cancels the seeded pending sale of 45 FPT, which gives the odd lot back.
        private static OddLotSecurities OpenAndCancel(ObdaRex.Shell.ShellApplication app)
        {
            App.ClickMenu(app, "Tài khoản", "Bán chứng khoán lô lẻ");
            var view = App.View<OddLotSecurities>(app);
            Assert.Equal(0, Grid(view, "gcOddLot").RowCount);
            Assert.Equal(45m, Grid(view, "gcOrders").GetRowCellValue(0, "QUANTITY"));
            App.Find<SimpleButton>(view, "sbCancelOrder").PerformClick();
            Assert.Equal(0, Grid(view, "gcOrders").RowCount);
            Assert.Equal("FPT", App.Find<LabelControl>(view, "lcSymbol").Text);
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
                var view = OpenAndCancel(app);
                Assert.Equal(545m, App.Query("GETSTOCKAVAIABLE", "HT4B", "0001000011", "FPT").Rows[0]["AVL"]);
                App.Find<TextEdit>(view, "teQuantity").Text = "30";
                Assert.Equal(2679000m.ToString("n0"), App.Find<LabelControl>(view, "lcAmount").Text);
                App.Find<SimpleButton>(view, "sbSell").PerformClick();
                Assert.Equal(new[] { "Đặt lệnh bán lô lẻ thành công" }, App.Messages);
                Assert.Equal(15m, Grid(view, "gcOddLot").GetRowCellValue(0, "ODDQTTY"));
                Assert.Equal(30m, Grid(view, "gcOrders").GetRowCellValue(0, "QUANTITY"));
                Assert.Equal(515m, App.Query("GETSTOCKAVAIABLE", "HT4B", "0001000011", "FPT").Rows[0]["AVL"]);
                app.Shell.Close();
            });
        }

        [Fact]
        public void QuantityOverTheOddLotIsRefused()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = OpenAndCancel(app);
                App.Find<TextEdit>(view, "teQuantity").Text = "46";
                App.Find<SimpleButton>(view, "sbSell").PerformClick();
                Assert.Equal(new[] { ObdaRex.AppResources.ErrorMessage.GetMessage("-3") }, App.Messages);
                Assert.Equal(0, Grid(view, "gcOrders").RowCount);
                Assert.Equal(545m, App.Query("GETSTOCKAVAIABLE", "HT4B", "0001000011", "FPT").Rows[0]["AVL"]);
                app.Shell.Close();
            });
        }
    }
}
