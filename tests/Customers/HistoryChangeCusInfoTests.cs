/*
 * Exercises the history of customer information changes. The search test first changes a password
 * through App.Query, so the period holds a recorded change. It then polls the grid, because rows
 * may not be present right after the click. The other test shows that a start date of tomorrow is
 * refused with the date validation message.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Customers;
using Xunit;

namespace ObdaRex.Tests.Customers
{
    public class HistoryChangeCusInfoTests
    {
        [Fact]
        public void SearchShowsTheChangesOfThePeriod()
        {
            var app = App.Start();
            // Runs before the screen opens and outside the UI thread, so the change is already
            // stored when the search reads the history.
            App.Query("CHANGE_PASSWORD", "HT4B", App.User, "LOGINPWD", "223344");
            UiThread.Run(() =>
            {
                App.ClickRibbon(app, "Lịch sử thay đổi thông tin khách hàng");
                var view = App.View<HistoryChangeCusInfo>(app);
                // The grid view is taken before the click, and the loop below keeps reading this
                // same instance while it fills.
                var grid = (GridView)App.Find<GridControl>(view, "gcHistory").MainView;
                App.Find<SimpleButton>(view, "sbSearch").PerformClick();
                // Pumps messages for at most 10 seconds until a row appears; a timeout does not
                // fail here but leaves the count assertion to report it.
                for (var end = DateTime.Now.AddSeconds(10); grid.RowCount == 0 && DateTime.Now < end; )
                    UiThread.DoEvents();
                Assert.Equal(2, grid.RowCount);
                Assert.Equal("Mật khẩu đăng nhập", grid.GetRowCellValue(0, "FIELDNAME"));
                Assert.Equal("02438250001", grid.GetRowCellValue(1, "NEWVALUE"));
                app.Shell.Close();
            });
        }

        [Fact]
        public void FromDateAfterToDateIsRefused()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                App.ClickRibbon(app, "Lịch sử thay đổi thông tin khách hàng");
                var view = App.View<HistoryChangeCusInfo>(app);
                // Relies on the to date defaulting to no later than today, so that tomorrow as the
                // start makes the range reversed.
                App.Find<DateEdit>(view, "deFromDate").DateTime = DateTime.Today.AddDays(1);
                App.Messages.Clear();
                App.Find<SimpleButton>(view, "sbSearch").PerformClick();
                Assert.Equal(new[] { ObdaRex.AppResources.Messages.GetMessage("VALIDATION_DATETIME") }, App.Messages);
                app.Shell.Close();
            });
        }
    }
}
