/*
 * Opens the account analysis screen from the customer menu, searches one sub-account and checks
 * the two grids it fills: the asset structure, whose first of four rows is the cash share, and the
 * portfolio with three holdings. All control access happens inside UiThread.Run, and the shell is
 * closed at the end of that delegate.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Customers;
using Xunit;

namespace ObdaRex.Tests.Customers
{
    public class AccountAnalysisTests
    {
        [Fact]
        public void AssetStructureSharesCashAndStocks()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                App.ClickMenu(app, "Khách hàng", "Phân tích tài khoản");
                var view = App.View<AccountAnalysis>(app);
                App.Find<LookUpEdit>(view, "lueAccount").EditValue = "0001000011";
                App.Find<SimpleButton>(view, "sbSearch").PerformClick();
                var assets = (GridView)App.Find<GridControl>(view, "gcAssets").MainView;
                Assert.Equal(4, assets.RowCount);
                Assert.Equal("Tiền", assets.GetRowCellValue(0, "Name"));
                // The expected value is a decimal literal compared as object, so the grid cell
                // must hold a decimal; a double would not compare equal.
                Assert.Equal(52.89m, assets.GetRowCellValue(0, "Percent"));
                Assert.Equal(3, ((GridView)App.Find<GridControl>(view, "gcPortfolio").MainView).RowCount);
                app.Shell.Close();
            });
        }
    }
}
