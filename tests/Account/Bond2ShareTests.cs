/*
 * Exercises the bond conversion screen for account 0001000011. Each test registers a quantity
 * through Register, whose PIN defaults to 654321. It then checks the one message shown, the two
 * grids and the REGQTTY that GET_BOND_LIST reads back.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Account.Views.Bond2Share;
using ObdaRex.Shell;
using Xunit;

namespace ObdaRex.Tests.Account
{
    public class Bond2ShareTests
    {
        /// <summary>
        /// Messages are cleared just before sbRegister, so the tests' exact list comparisons see
        /// only what the registration produced.
        /// </summary>
        private static Bond2Share Register(ShellApplication app, string quantity, string pin = "654321")
        {
            App.ClickMenu(app, "Tài khoản", "Chuyển đổi trái phiếu");
            var view = App.View<Bond2Share>(app);
            App.Find<TextEdit>(view, "teQuantity").Text = quantity;
            App.Find<TextEdit>(view, "tePin").Text = pin;
            App.Messages.Clear();
            App.Find<SimpleButton>(view, "sbRegister").PerformClick();
            return view;
        }

        /// <summary>
        /// 380 left available after registering 120 means 500 were available before. The first row
        /// of the history grid and the stored REGQTTY both hold the 120.
        /// </summary>
        [Fact]
        public void ConversionIsRegisteredAndShownInHistory()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = Register(app, "120");
                Assert.Equal(new[] { ObdaRex.AppResources.Messages.GetMessage("REGISTER_SUCCESS") }, App.Messages);
                Assert.Equal(380m, ((GridView)App.Find<GridControl>(view, "gcBonds").MainView).GetRowCellValue(0, "AVLQTTY"));
                Assert.Equal(120m, ((GridView)App.Find<GridControl>(view, "gcHistory").MainView).GetRowCellValue(0, "QTTY"));
                Assert.Equal(120m, App.Query("GET_BOND_LIST", "HT4B", App.User, "0001000011").Rows[0]["REGQTTY"]);
                app.Shell.Close();
            });
        }

        /// <summary>
        /// 501 is one more than the 500 that the success test implies, so the request is refused
        /// with error code -3 and REGQTTY stays 0.
        /// </summary>
        [Fact]
        public void QuantityOverTheBondsHeldIsRefused()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                Register(app, "501");
                Assert.Equal(new[] { ObdaRex.AppResources.ErrorMessage.GetMessage("-3") }, App.Messages);
                Assert.Equal(0m, App.Query("GET_BOND_LIST", "HT4B", App.User, "0001000011").Rows[0]["REGQTTY"]);
                app.Shell.Close();
            });
        }

        [Fact]
        public void WrongPINRegistersNothing()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                Register(app, "120", "000000");
                Assert.Equal(new[] { ObdaRex.AppResources.Messages.GetMessage("WRONG_PASSWORD") }, App.Messages);
                Assert.Equal(0m, App.Query("GET_BOND_LIST", "HT4B", App.User, "0001000011").Rows[0]["REGQTTY"]);
                app.Shell.Close();
            });
        }
    }
}
