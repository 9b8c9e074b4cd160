/*
 * Registers the first listed SMS service through the screen and checks the result end to end. The
 * row's status text must change to registered, and the backend GET_REGISTERED_SERVICE query for
 * the current user must return Y.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Customers;
using Xunit;

namespace ObdaRex.Tests.Customers
{
    public class ServiceRegisteredInfoTests
    {
        [Fact]
        public void RegisteredServiceShowsAsRegistered()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                App.ClickMenu(app, "Khách hàng", "Đăng ký dịch vụ SMS");
                var view = App.View<ServiceRegisteredInfo>(app);
                var grid = (GridView)App.Find<GridControl>(view, "gcServices").MainView;
                Assert.Equal("SMSCASH", grid.GetRowCellValue(0, "CODE"));
                Assert.Equal("Chưa đăng ký", grid.GetRowCellValue(0, "STATUS"));
                // Focusing row 0 selects the service that the register button works on.
                grid.FocusedRowHandle = 0;
                App.Messages.Clear();
                App.Find<SimpleButton>(view, "sbRegister").PerformClick();
                // These assertions run right after the click without waiting, so the message and
                // the status update must both happen within it.
                Assert.Equal(new[] { ObdaRex.AppResources.Messages.GetMessage("REGISTER_SUCCESS") }, App.Messages);
                Assert.Equal("Đã đăng ký", grid.GetRowCellValue(0, "STATUS"));
                Assert.Equal("Y", App.Query("GET_REGISTERED_SERVICE", "HT4B", App.User).Rows[0]["REGISTERED"]);
                app.Shell.Close();
            });
        }
    }
}
