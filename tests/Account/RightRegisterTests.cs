/*
 * Tests registering purchase rights. Register opens the screen from the account menu, enters the
 * quantity and PIN, clicks register and returns the view. The starting data leave 100 rights to
 * register and 150,000,000 of cash. Each refused case checks that the registered quantity stays 0.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Account.Views.RightRegister;
using ObdaRex.Shell;
using Xunit;

namespace ObdaRex.Tests.Account
{
    public class RightRegisterTests
    {
        private static RightRegister Register(ShellApplication app, string quantity, string pin)
        {
            App.ClickMenu(app, "Tài khoản", "Đăng ký quyền mua");
            var view = App.View<RightRegister>(app);
            App.Find<TextEdit>(view, "teQuantity").Text = quantity;
            App.Find<TextEdit>(view, "tePin").Text = pin;
            App.Messages.Clear();
            App.Find<SimpleButton>(view, "sbRegister").PerformClick();
            return view;
        }

        [Fact]
        public void RegistrationPaysQuantityTimesPrice()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = Register(app, "30", "654321");
                Assert.Equal(new[] { ObdaRex.AppResources.Messages.GetMessage("REGISTER_SUCCESS") }, App.Messages);
                var rights = (GridView)App.Find<DevExpress.XtraGrid.GridControl>(view, "gcRights").MainView;
                // Registering 30 of the 100 rights leaves 70 available.
                Assert.Equal(70m, rights.GetRowCellValue(0, "AVLQTTY"));
                Assert.Equal("149,700,000", App.Find<LabelControl>(view, "lcAvailable").Text);
                var history = (GridView)App.Find<DevExpress.XtraGrid.GridControl>(view, "gcHistory").MainView;
                // The amount paid is 300,000, that is 30 rights at 10,000 each, which takes the
                // balance from 150,000,000 to 149,700,000.
                Assert.Equal(300000m, history.GetRowCellValue(0, "AMT"));
                Assert.Equal(149700000m, App.Query("GET_CASH_AVAILABLE", "CI", "0001000011").Rows[0]["BALANCE"]);
                app.Shell.Close();
            });
        }

        [Fact]
        public void QuantityOverWhatRemainsIsRefused()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                // 101 is one more than the 100 rights remaining, so the error for code -3 is
                // shown.
                Register(app, "101", "654321");
                Assert.Equal(new[] { ObdaRex.AppResources.ErrorMessage.GetMessage("-3") }, App.Messages);
                Assert.Equal(0m, App.Query("GET_RIGHTOF_LIST", "HT4B", "0001000011").Rows[0]["REGQTTY"]);
                app.Shell.Close();
            });
        }

        [Fact]
        public void WrongPINRegistersNothing()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                // A wrong PIN also leaves the registered quantity at 0.
                Register(app, "30", "000000");
                Assert.Equal(new[] { ObdaRex.AppResources.Messages.GetMessage("WRONG_PASSWORD") }, App.Messages);
                Assert.Equal(0m, App.Query("GET_RIGHTOF_LIST", "HT4B", "0001000011").Rows[0]["REGQTTY"]);
                app.Shell.Close();
            });
        }
    }
}
