/*
 * Opens the list of customers due to pay, which loads when opened with no input, and checks its
 * two rows. The second row must belong to sub-account 0001000011 with 35,600,000 due, so the test
 * also depends on the row order the screen produces.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Customers;
using Xunit;

namespace ObdaRex.Tests.Customers
{
    public class CustomerExpireMoneyTests
    {
        [Fact]
        public void ListShowsWhatTheUsersSubAccountsStillOwe()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                App.ClickMenu(app, "Khách hàng", "Danh sách khách hàng đến hạn giao tiền");
                var view = App.View<CustomerExpireMoney>(app);
                var grid = (GridView)App.Find<GridControl>(view, "gcCustomerExpire").MainView;
                Assert.Equal(2, grid.RowCount);
                Assert.Equal("0001000011", grid.GetRowCellValue(1, "AFACCTNO"));
                Assert.Equal(35600000m, grid.GetRowCellValue(1, "DUEAMT"));
                app.Shell.Close();
            });
        }
    }
}
