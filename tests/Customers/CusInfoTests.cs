/*
 * Checks the combined customer profile screen, which fills its personal, account and bank grids on
 * opening without a search click. Setting the sub-account editor alone then reloads the bank and
 * authorized-person grids, so the view reacts to the edit value change itself. The bank row read
 * afterwards must carry the newly chosen sub-account number.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Customers;
using Xunit;

namespace ObdaRex.Tests.Customers
{
    public class CusInfoTests
    {
        [Fact]
        public void ProfileShowsPersonalAccountBankAndAuthorizedData()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                App.ClickMenu(app, "Khách hàng", "Tra cứu lệnh tổng hợp");
                var view = App.View<CusInfo>(app);
                GridView Grid(string name) => (GridView)App.Find<GridControl>(view, name).MainView;
                Assert.Equal("Nguyen Van An", Grid("gcPersonalInfo").GetRowCellValue(0, "FULLNAME"));
                Assert.Equal(2, Grid("gcAccountInfo").RowCount);
                Assert.Equal("0011000123456", Grid("gcBankInfo").GetRowCellValue(0, "BANKACCTNO"));
                App.Find<DevExpress.XtraEditors.LookUpEdit>(view, "lueSubAccount").EditValue = "0001000012";
                Assert.Equal("0001000012", Grid("gcBankInfo").GetRowCellValue(0, "AFACCTNO"));
                Assert.Equal("Nguyen Thi Hoa", Grid("gcAuthorized").GetRowCellValue(0, "FULLNAME"));
                app.Shell.Close();
            });
        }
    }
}
