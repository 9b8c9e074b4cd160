/*
 * Opens the margin portfolio state screen, searches one sub-account and checks both grids,
 * including the name and market value of the second holding. It also gets the IMClientService from
 * the root work item's services. The last message sent to that service must be the portfolio's
 * three symbols, comma-separated in alphabetical order.
 */
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ExtraComponents.ExchangeData;
using ObdaRex.Customers;
using Xunit;

namespace ObdaRex.Tests.Customers
{
    public class OpenPositionTests
    {
        [Fact]
        public void PortfolioIsValuedAtTheLivePrices()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                App.ClickMenu(app, "Khách hàng", "Tra cứu trạng thái danh mục ký quỹ");
                var view = App.View<OpenPosition>(app);
                App.Find<LookUpEdit>(view, "lueAccount").EditValue = "0001000011";
                App.Find<SimpleButton>(view, "sbSearch").PerformClick();
                var grid = (GridView)App.Find<GridControl>(view, "gcPortfolio").MainView;
                Assert.Equal(3, grid.RowCount);
                Assert.Equal("Công ty CP FPT", grid.GetRowCellValue(1, "NAME"));
                Assert.Equal(58500000m, grid.GetRowCellValue(1, "MARKETVALUE"));
                Assert.Equal(3, ((GridView)App.Find<GridControl>(view, "gcBalance").MainView).RowCount);
                Assert.Equal("ACB,FPT,VNM", app.RootWorkItem.Services.Get<IMClientService>().SentMessages.Last());
                app.Shell.Close();
            });
        }
    }
}
