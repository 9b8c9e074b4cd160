/*
 * Opens the rights screen from the ribbon, chooses one sub-account and clicks search, then expects
 * two rights, the first with 100 shares available. The grid is read only after the click that
 * follows the account choice.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Customers;
using Xunit;

namespace ObdaRex.Tests.Customers
{
    public class RightInfoTests
    {
        [Fact]
        public void RightsOfTheSubAccountAreListed()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                App.ClickRibbon(app, "Thực hiện quyền");
                var view = App.View<RightInfo>(app);
                App.Find<LookUpEdit>(view, "lueAccount").EditValue = "0001000011";
                App.Find<SimpleButton>(view, "sbSearch").PerformClick();
                var grid = (GridView)App.Find<GridControl>(view, "gcRights").MainView;
                Assert.Equal(2, grid.RowCount);
                Assert.Equal("VNM", grid.GetRowCellValue(0, "SYMBOL"));
                Assert.Equal(100m, grid.GetRowCellValue(0, "AVLQTTY"));
                app.Shell.Close();
            });
        }
    }
}
