/*
 * Covers the change-info and login history screens. Both show their rows in a grid named
 * gcHistory, and Grid reaches that grid through its main view. Each test checks row counts and
 * cell values after the screen opens or after a search.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Account.Views.LoginHistory;
using ObdaRex.Account.Views.Other;
using ObdaRex.Shell;
using Xunit;

namespace ObdaRex.Tests.Account
{
    public class HistoryTests
    {
        private static GridView Grid(System.Windows.Forms.Control view)
        {
            return (GridView)App.Find<GridControl>(view, "gcHistory").MainView;
        }

        [Fact]
        public void ChangeInfoHistoryShowsAPasswordChange()
        {
            var app = App.Start();
            // A login password change is written straight through the query before the screen
            // opens, so the history gains one row.
            App.Query("CHANGE_PASSWORD", "HT4B", App.User, "LOGINPWD", "223344");
            UiThread.Run(() =>
            {
                App.ClickRibbon(app, "Lịch sử đổi thông tin");
                GridView grid = Grid(App.View<ChangeInfoHistory>(app));
                // Two rows appear: the new password change first, then an older change whose new
                // value is a phone number.
                Assert.Equal(2, grid.RowCount);
                Assert.Equal("Mật khẩu đăng nhập", grid.GetRowCellValue(0, "FIELDNAME"));
                Assert.Equal("02438250001", grid.GetRowCellValue(1, "NEWVALUE"));
                app.Shell.Close();
            });
        }

        [Fact]
        public void LoginHistoryShowsTheSignInsOfTheRange()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                App.ClickRibbon(app, "Lịch sử đăng nhập");
                var view = App.View<LoginHistory>(app);
                GridView grid = Grid(view);
                Assert.Equal(5, grid.RowCount);
                Assert.Equal("Sai mật khẩu", grid.GetRowCellValue(3, "STATUS"));
                var search = App.Find<SimpleButton>(view, "sbSearch");
                var dock = app.Shell.DockWorkspace;
                // The search button's screen rectangle must fall inside the dock workspace's
                // client area, which means the view is laid out with the button visible.
                Assert.True(dock.ClientRectangle.Contains(dock.RectangleToClient(search.RectangleToScreen(search.ClientRectangle))));
                // Moving the from-date to two days before the to-date narrows the range, and the
                // five rows drop to two.
                App.Find<DateEdit>(view, "deFromDate").DateTime = App.Find<DateEdit>(view, "deToDate").DateTime.AddDays(-2);
                search.PerformClick();
                Assert.Equal(2, grid.RowCount);
                app.Shell.Close();
            });
        }

        [Fact]
        public void LoginHistoryListsTodaysRefusedAndAcceptedSignIns()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                // A sign-in with a wrong password is made on a separate LoginForm, disposed by the
                // using block, to add a refused attempt for today.
                using (var login = new LoginForm(App.NewAdapter()))
                {
                    login.Show();
                    App.Find<TextBox>(login, "txtUserName").Text = App.User;
                    App.Find<TextBox>(login, "txtPassword").Text = "wrong-password";
                    App.Find<Button>(login, "btnLogin").PerformClick();
                }
                App.ClickRibbon(app, "Lịch sử đăng nhập");
                var view = App.View<LoginHistory>(app);
                // The from-date and to-date are set to the same day, so only today's sign-ins are
                // listed.
                App.Find<DateEdit>(view, "deFromDate").DateTime = App.Find<DateEdit>(view, "deToDate").DateTime;
                App.Find<SimpleButton>(view, "sbSearch").PerformClick();
                GridView grid = Grid(view);
                // Two rows appear: the refused attempt first, then the accepted one.
                Assert.Equal(2, grid.RowCount);
                Assert.Equal("Sai mật khẩu", grid.GetRowCellValue(0, "STATUS"));
                Assert.Equal("Thành công", grid.GetRowCellValue(1, "STATUS"));
                app.Shell.Close();
            });
        }
    }
}
