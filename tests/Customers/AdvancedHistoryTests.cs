/*
 * Covers the advance history screen, which both a ribbon entry and a customer menu entry open, in
 * two cases. A search for one sub-account with a status filter lists the completed advances. A
 * date range whose start falls after its end is rejected before any query runs, so the grid stays
 * unbound.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Customers;
using Xunit;

namespace ObdaRex.Tests.Customers
{
    public class AdvancedHistoryTests
    {
        [Fact]
        public void CompletedAdvancesOfTheLastMonthAreListed()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                App.ClickRibbon(app, "Lịch sử ứng tiền");
                var view = App.View<AdvancedHistory>(app);
                App.Find<LookUpEdit>(view, "lueAccount").EditValue = "0001000011";
                // The status filter is set before the search, so the two rows asserted below are
                // the advances with status "C" only.
                App.Find<LookUpEdit>(view, "lueStatus").EditValue = "C";
                App.Find<SimpleButton>(view, "sbSearch").PerformClick();
                var grid = (GridView)App.Find<GridControl>(view, "gcHistory").MainView;
                Assert.Equal(2, grid.RowCount);
                Assert.Equal(11980000m, grid.GetRowCellValue(0, "RECVAMT"));
                Assert.Equal("Tại quầy", grid.GetRowCellValue(0, "ADVPLACE"));
                app.Shell.Close();
            });
        }

        [Fact]
        public void FromDateAfterToDateIsRefused()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                App.ClickMenu(app, "Khách hàng", "Tra cứu ứng trước tiền");
                var view = App.View<AdvancedHistory>(app);
                var toDate = App.Find<DateEdit>(view, "deToDate");
                // The from date is set one day past whatever the to date defaults to, so the range
                // is reversed on any day the test runs.
                App.Find<DateEdit>(view, "deFromDate").DateTime = toDate.DateTime.AddDays(1);
                // Cleared so the assertion sees only this click; the expected array has one entry,
                // so any second message fails it.
                App.Messages.Clear();
                App.Find<SimpleButton>(view, "sbSearch").PerformClick();
                Assert.Equal(new[] { ObdaRex.AppResources.Messages.GetMessage("VALIDATION_DATETIME") }, App.Messages);
                // A null DataSource shows that no result was ever bound.
                Assert.Null(App.Find<GridControl>(view, "gcHistory").DataSource);
                app.Shell.Close();
            });
        }
    }
}
