/*
 * Opens the portfolio summary from the ribbon and filters one sub-account by a symbol typed in
 * lower case. It expects exactly one holding with its market value and gain. The single row shows
 * the symbol filter is applied, and the lower-case input shows the match ignores case.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Customers;
using Xunit;

namespace ObdaRex.Tests.Customers
{
    public class PortfolioTests
    {
        [Fact]
        public void HoldingIsValuedAtTheMarketPrice()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                App.ClickRibbon(app, "Tổng hợp danh mục");
                var view = App.View<Portfolio>(app);
                App.Find<LookUpEdit>(view, "lueAccount").EditValue = "0001000011";
                App.Find<TextEdit>(view, "teSymbol").Text = "vnm";
                App.Find<SimpleButton>(view, "sbSearch").PerformClick();
                var grid = (GridView)App.Find<GridControl>(view, "gcPortfolio").MainView;
                Assert.Equal(1, grid.RowCount);
                Assert.Equal(71200000m, grid.GetRowCellValue(0, "MARKETVALUE"));
                Assert.Equal(2700000m, grid.GetRowCellValue(0, "GAINLOSS"));
                app.Shell.Close();
            });
        }
    }
}
