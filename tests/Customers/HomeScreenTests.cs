/*
 * Checks the home screen. The cash grid lists one row per sub-account, two here, with debt and NAV
 * on the first, and the portfolio grid holds four positions. The test then publishes the
 * SetStatusUsers event topic globally with a string argument and verifies that the status label
 * shows that text.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaRex.Customers;
using ObdaRex.Infrastructure.Interface;
using Xunit;

namespace ObdaRex.Tests.Customers
{
    public class HomeScreenTests
    {
        [Fact]
        public void CashAndPositionsOfEverySubAccountAreShown()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                App.ClickMenu(app, "Khách hàng", "Màn hình chính");
                var view = App.View<HomeScreen>(app);
                var cash = (GridView)App.Find<GridControl>(view, "gcCash").MainView;
                Assert.Equal(2, cash.RowCount);
                Assert.Equal(30230000m, cash.GetRowCellValue(0, "DEBT"));
                Assert.Equal(273360500m, cash.GetRowCellValue(0, "NAV"));
                Assert.Equal(4, ((GridView)App.Find<GridControl>(view, "gcPortfolio").MainView).RowCount);
                app.RootWorkItem.EventTopics["SetStatusUsers"].Fire(app, new EventArgs<string>("Trực tuyến"), app.RootWorkItem, PublicationScope.Global);
                // Pumps pending messages so any UI update queued by the event handler is applied
                // before the label is read.
                UiThread.DoEvents();
                Assert.Equal("Trực tuyến", App.Find<LabelControl>(view, "lblStatus").Text);
                app.Shell.Close();
            });
        }
    }
}
