/*
 * Covers the margin screens: the margin loan view, the shortfall lookup, the margin call and ratio
 * reports, the loan list and the T3 margin list. Each is read from its grids after the screen
 * loads for a sub-account. Open reaches a screen through the customer menu and selects a
 * sub-account only when one is given; the two report screens are read as they load. The last test
 * puts an xdg-open script first on PATH to capture the address that a menu entry hands to the
 * system.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Customers;
using ObdaRex.Shell;
using Xunit;

namespace ObdaRex.Tests.Customers
{
    public class MarginTests
    {
        private static GridView Grid(Control view, string name)
        {
            return (GridView)App.Find<GridControl>(view, name).MainView;
        }

        /// <summary>
        /// No search click follows. The screens opened here must therefore load when opened or when
        /// the sub-account changes.
        /// </summary>
        private static T Open<T>(ShellApplication app, string caption, string subAccount) where T : Control
        {
            App.ClickMenu(app, "Khách hàng", caption);
            var view = App.View<T>(app);
            if (subAccount != null)
                App.Find<LookUpEdit>(view, "lueSubAccount").EditValue = subAccount;
            return view;
        }

        [Fact]
        public void MarginLoanShowsTheMarginPosition()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                App.ClickRibbon(app, "Dịch vụ cho vay ký quỹ");
                var view = App.View<MarginLoans>(app);
                App.Find<LookUpEdit>(view, "lueSubAccount").EditValue = "0001000012";
                var grid = Grid(view, "gcMargin");
                // 50,520,000 matches the loan total that the cash-loan and LN0001 tests read for
                // this sub-account, and 110.06 matches the MR0003 ratio, so these screens must
                // report the same figures.
                Assert.Equal(50520000m, grid.GetRowCellValue(0, "TOTALDEBT"));
                Assert.Equal(110.06m, grid.GetRowCellValue(0, "MARGINRATE"));
                Assert.Equal("Gọi ký quỹ", grid.GetRowCellValue(0, "STATUS"));
                app.Shell.Close();
            });
        }

        [Fact]
        public void LackOfMoneyShowsTheShortfallAndTheCashOfEachSettlementDay()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var view = Open<LackOfMoney>(app, "Tra cứu thiếu tiền", "0001000012");
                // The shortfall grid and the settlement-day cash grid both fill from the one
                // sub-account change. The cash rows start at 75,000,000, the available balance the
                // general information test reads, and fall to -8,400,000 on the second row.
                Assert.Equal(15120000m, Grid(view, "gcMr0008").GetRowCellValue(0, "LOANDUE"));
                Assert.Equal(23520000m, Grid(view, "gcMr0008").GetRowCellValue(0, "LACKAMT"));
                var cash = Grid(view, "gcCashT3");
                Assert.Equal(4, cash.RowCount);
                Assert.Equal(75000000m, cash.GetRowCellValue(0, "BALANCE"));
                Assert.Equal(-8400000m, cash.GetRowCellValue(1, "BALANCE"));
                app.Shell.Close();
            });
        }

        [Fact]
        public void MarginCallListsTheSubAccountUnderTheMaintenanceRatio()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var grid = Grid(Open<MR0002>(app, "Tra cứu Margin Call", null), "gcMr0002");
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("0001000012", grid.GetRowCellValue(0, "AFACCTNO"));
                Assert.Equal(13453333m, grid.GetRowCellValue(0, "CALLAMT"));
                app.Shell.Close();
            });
        }

        [Fact]
        public void Mr0003ReportsTheMarginRatio()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var grid = Grid(Open<MR0003>(app, "Tra cứu MR0003", null), "gcMr0003");
                Assert.Equal(55600000m, grid.GetRowCellValue(0, "ASSETVALUE"));
                Assert.Equal(110.06m, grid.GetRowCellValue(0, "MARGINRATE"));
                app.Shell.Close();
            });
        }

        [Fact]
        public void Ln0001ListsTheLoansOfTheSubAccount()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var grid = Grid(Open<LN0001>(app, "Tra cứu LN0001", "0001000012"), "gcLoans");
                Assert.Equal("LN000100001201", grid.GetRowCellValue(0, "LNACCTNO"));
                Assert.Equal(50520000m, grid.GetRowCellValue(0, "TOTALAMT"));
                app.Shell.Close();
            });
        }

        [Fact]
        public void T3MarginListCountsTheSharesArrivingByT3()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                var grid = Grid(Open<T3MarginList>(app, "Danh sách ký quỹ T3", "0001000012"), "gcMarginList");
                // Single finds the row for the symbol whatever the sort order, and throws if the
                // symbol is missing or appears twice.
                int row = Enumerable.Range(0, grid.RowCount).Single(i => "HPG".Equals(grid.GetRowCellValue(i, "SYMBOL")));
                Assert.Equal(3000m, grid.GetRowCellValue(row, "RECEIVING"));
                // Equals the 55,600,000 asset value that the MR0003 report shows.
                Assert.Equal(55600000m, grid.GetRowCellValue(row, "MRVALUE"));
                app.Shell.Close();
            });
        }

        [Fact]
        public void WebPageEntryHandsTheAddressToXdgOpen()
        {
            // A GUID in the directory name keeps repeated or parallel runs from sharing the script
            // or its output.
            string dir = Path.Combine(Path.GetTempPath(), "obdarex-xdg-" + Guid.NewGuid().ToString("N"));
            string output = Path.Combine(dir, "url.txt");
            Directory.CreateDirectory(dir);
            // The script writes its first argument to url.txt, and the output path is built into
            // the script text.
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + output + "\n");
            // The script must be executable to be run through PATH; WaitForExit ensures the mode
            // is set before the application starts.
            Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepending with the ':' separator puts this directory ahead of every other PATH
            // entry for the whole process.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                var app = App.Start();
                UiThread.Run(() =>
                {
                    App.ClickMenu(app, "Khách hàng", "Dữ liệu doanh nghiệp");
                    app.Shell.Close();
                });
                // The opener may finish after the shell closes, so the file is polled up to 50
                // times at 100 ms, five seconds in all, until it has content.
                for (int i = 0; i < 50 && (!File.Exists(output) || File.ReadAllText(output).Length == 0); i++)
                    Thread.Sleep(100);
                // Trim removes the newline that echo appends.
                Assert.Equal("http://www.securities.example/StockLookup.aspx?ReturnUrl=Overview", File.ReadAllText(output).Trim());
            }
            finally
            {
                // PATH is restored and the directory removed even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }
    }
}
