/*
 * Runs the lookup screens that share one layout: a sub-account editor, an optional symbol box, a
 * search button and one or more grids. Each test goes through Run, which starts the application
 * and closes the shell after the test body. Search opens the screen, fills the inputs, clicks
 * search, waits for the grids and asserts that no message was shown. Two tests change backend data
 * through App.Query between searches, and the last one checks the validation messages.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Customers;
using ObdaRex.Shell;
using Xunit;

namespace ObdaRex.Tests.Customers
{
    public class LookupTests
    {
        /// <summary>
        /// Two sub-account numbers. The loan and net-asset figures below are read for the second,
        /// and most lists for the first.
        /// </summary>
        private const string Normal = "0001000011", Margin = "0001000012";

        // Clicks the ribbon entry (or the "Khách hàng" menu entry), picks the sub-account, searches
        // and waits until every grid of the view is filled.
        private static T Search<T>(ShellApplication app, string entry, string subAccount, bool menu = false, string symbol = null) where T : Control
        {
            if (menu)
                App.ClickMenu(app, "Khách hàng", entry);
            else
                App.ClickRibbon(app, entry);
            var view = App.View<T>(app);
            App.Find<LookUpEdit>(view, "lueSubAccount").EditValue = subAccount;
            if (symbol != null)
                App.Find<TextEdit>(view, "teSymbol").Text = symbol;
            // Cleared so that the Assert.Empty below sees only what this search raised.
            App.Messages.Clear();
            App.Find<SimpleButton>(view, "sbSearch").PerformClick();
            // Controls lists only direct children of the view, so a grid nested inside a panel or
            // tab page is not waited for.
            var grids = view.Controls.OfType<GridControl>().ToList();
            var clock = Stopwatch.StartNew();
            // Ends when every grid has a DataSource or after 15 seconds. A timeout does not fail
            // here; it leaves unbound grids for the caller's assertions to fail on.
            while (grids.Any(g => g.DataSource == null) && clock.Elapsed < TimeSpan.FromSeconds(15))
                UiThread.DoEvents();
            // An empty list means the search passed validation and showed no error.
            Assert.Empty(App.Messages);
            return view;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the grid's main view is not a GridView.
        /// </summary>
        private static GridView Grid(Control view, string name)
        {
            return (GridView)App.Find<GridControl>(view, name).MainView;
        }

        /// <summary>
        /// The shell is closed only after the test body returns normally.
        /// </summary>
        private static void Run(Action<ShellApplication> test)
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                test(app);
                app.Shell.Close();
            });
        }

        [Fact]
        public void OrderStatementListsTheOrdersOfTheLastMonth()
        {
            Run(app => Assert.Equal(5, Grid(Search<OrderStatement>(app, "Tra cứu lệnh", Normal), "gcOrders").RowCount));
        }

        [Fact]
        public void CashLoanListsTheLoansOfTheSubAccount()
        {
            Run(app => Assert.Equal(50520000m, Grid(Search<QueryCashLoan>(app, "Tiền vay", Margin), "gcCashLoan").GetRowCellValue(0, "TOTALAMT")));
        }

        [Fact]
        public void TradeDiaryShowsTheProfitOfASaleOfTheSymbol()
        {
            Run(app =>
            {
                // The last two arguments open the screen from the customer menu and type a
                // lower-case symbol. The two rows returned show the symbol match is not
                // case-sensitive.
                var grid = Grid(Search<TradeDiary>(app, "Lịch sử giao dịch", Normal, true, "vnm"), "gcTradeDiary");
                Assert.Equal(2, grid.RowCount);
                Assert.Equal(478700m, grid.GetRowCellValue(0, "PROFITLOSS"));
            });
        }

        [Fact]
        public void Ca1012ListsRightsAndDividends()
        {
            Run(app => Assert.Equal(3, Grid(Search<Ca1012>(app, "Tra cứu quyền", Normal, true), "gcRights").RowCount));
        }

        [Fact]
        public void BalanceShowsCashAndSecurities()
        {
            Run(app =>
            {
                // One search fills both grids, so they are read from the same view without
                // searching again.
                var view = Search<AccountSummary>(app, "Số dư", Normal);
                Assert.Equal(150000000m, Grid(view, "gcCash").GetRowCellValue(0, "AVLBALANCE"));
                Assert.Equal(3, Grid(view, "gcSecurities").RowCount);
            });
        }

        [Fact]
        public void CommandHistoryListsMatchedOrders()
        {
            Run(app => Assert.Equal(3, Grid(Search<CommandHistory>(app, "Lệnh khớp", Normal), "gcDeals").RowCount));
        }

        [Fact]
        public void CashTransactionListsCashMovements()
        {
            Run(app => Assert.Equal(2, Grid(Search<CashTransaction>(app, "Giao dịch tiền", Margin), "gcCashTransaction").RowCount));
        }

        [Fact]
        public void CashTransactionShowsAnInternalTransferOnBothSubAccounts()
        {
            Run(app =>
            {
                // Moves 7,350,000 from the first sub-account to the second through the backend.
                // Row 0 of each statement is then expected to be this transfer: a debit for the
                // source and a credit for the target. This relies on the newest movement being
                // listed first.
                App.Query("EXECINTERNALTRANSFER", "CI", Normal, Margin, "7350000", "Nộp tiền ký quỹ");
                Assert.Equal(7350000m, Grid(Search<CashTransaction>(app, "Giao dịch tiền", Normal), "gcCashTransaction").GetRowCellValue(0, "DEBITAMT"));
                Assert.Equal(7350000m, Grid(Search<CashTransaction>(app, "Giao dịch tiền", Margin), "gcCashTransaction").GetRowCellValue(0, "CREDITAMT"));
            });
        }

        [Fact]
        public void StockTransactionListsSecuritiesMovements()
        {
            Run(app => Assert.Equal(3, Grid(Search<StockTransaction>(app, "Giao dịch chứng khoán", Normal), "gcStockTransaction").RowCount));
        }

        [Fact]
        public void TransferHistoryListsTransfers()
        {
            Run(app => Assert.Equal(2, Grid(Search<TransferHistory>(app, "Lịch sử chuyển tiền", Normal), "gcTransferHistory").RowCount));
        }

        [Fact]
        public void TermDepositListsTheDepositsOfTheSubAccount()
        {
            Run(app => Assert.Equal(1, Grid(Search<TermDepositInQuery>(app, "Tiền gửi", Normal), "gcTermDeposit").RowCount));
        }

        [Fact]
        public void NetAssetIsCashStocksAndDepositsLessDebt()
        {
            // 79,960,000 is the NAV the general account information test reads for the same
            // sub-account, so both screens must agree.
            Run(app => Assert.Equal(79960000m, Grid(Search<NetAsset>(app, "Tổng tài sản", Margin), "gcNetAsset").GetRowCellValue(0, "NETASSET")));
        }

        [Fact]
        public void NetAssetIsUnchangedByAPledgedLoanRepayment()
        {
            Run(app =>
            {
                // Kept as a boxed object, so the later Assert.Equal compares type and amount
                // through Equals.
                object before = Grid(Search<NetAsset>(app, "Tổng tài sản", Normal), "gcNetAsset").GetRowCellValue(0, "NETASSET");
                // Repays 5,000,000 on a pledged-loan deal of the first sub-account between the two
                // searches. The second Search clicks search again, so its value comes from a query
                // made after the repayment.
                App.Query("PAID_DF_DEAL", "HT4B", Normal, "DF0000000001", "5000000", "Trả nợ cầm cố");
                Assert.Equal(before, Grid(Search<NetAsset>(app, "Tổng tài sản", Normal), "gcNetAsset").GetRowCellValue(0, "NETASSET"));
            });
        }

        [Fact]
        public void AReversedRangeOrNoSubAccountIsRefused()
        {
            Run(app =>
            {
                App.ClickRibbon(app, "Tra cứu lệnh");
                var view = App.View<OrderStatement>(app);
                App.Find<DateEdit>(view, "deToDate").DateTime = App.Find<DateEdit>(view, "deFromDate").DateTime.AddDays(-1);
                App.Messages.Clear();
                App.Find<SimpleButton>(view, "sbSearch").PerformClick();
                // The second click keeps the reversed range but clears the sub-account. Because
                // the expected list ends with only BlankField, that click reports the blank field
                // and not the date again, so the sub-account check comes first and stops there.
                App.Find<LookUpEdit>(view, "lueSubAccount").EditValue = null;
                App.Find<SimpleButton>(view, "sbSearch").PerformClick();
                // Lets any queued handler or message run before the collected messages are
                // compared.
                UiThread.DoEvents();
                Assert.Equal(new[] { ObdaRex.AppResources.Messages.GetMessage("VALIDATION_DATETIME"), ObdaRex.AppResources.Messages.GetMessage("BlankField") }, App.Messages);
                // Neither click passed validation, so the grid was never bound.
                Assert.Null(App.Find<GridControl>(view, "gcOrders").DataSource);
            });
        }
    }
}
