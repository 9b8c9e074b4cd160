/*
 * Checks the general account information screen in two states. As loaded, the default sub-account
 * shows three holdings, an open sell order and no loans. Switching the sub-account editor then
 * reloads every grid without a search click, and the second group of assertions reads that reload.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Customers;
using Xunit;

namespace ObdaRex.Tests.Customers
{
    public class GeneralAccountInformationTests
    {
        [Fact]
        public void SubAccountShowsItsCashHoldingsLoansAndOpenOrders()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                App.ClickMenu(app, "Khách hàng", "Thông tin khách hàng");
                var view = App.View<GeneralAccountInformation>(app);
                GridView Grid(string name) => (GridView)App.Find<GridControl>(view, name).MainView;
                Assert.Equal(3, Grid("gcSecurities").RowCount);
                Assert.Equal("FPT", Grid("gcSellOrders").GetRowCellValue(0, "SYMBOL"));
                Assert.Equal(0, Grid("gcLoans").RowCount);
                // This is the only step between the two groups of assertions. The NAV of
                // 79,960,000 read next is the same figure the net asset lookup test expects for
                // this sub-account.
                App.Find<LookUpEdit>(view, "lueSubAccount").EditValue = "0001000012";
                Assert.Equal(79960000m, Grid("gcSummary").GetRowCellValue(0, "NAV"));
                Assert.Equal(75000000m, Grid("gcCash").GetRowCellValue(0, "AVLBALANCE"));
                Assert.Equal("ACB", Grid("gcBuyOrders").GetRowCellValue(0, "SYMBOL"));
                Assert.Equal("LN000100001201", Grid("gcLoans").GetRowCellValue(0, "LNACCTNO"));
                Assert.Equal(2, Grid("gcLoanDetails").RowCount);
                app.Shell.Close();
            });
        }
    }
}
