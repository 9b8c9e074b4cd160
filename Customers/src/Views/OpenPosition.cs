/*
 * Shows a margin portfolio for one sub-account at current prices, plus a securities balance grid
 * and a total market value label. Both load and the search button call ShowPosition. It pulls the
 * holdings from the presenter and adds name, price, market value and gain/loss columns. It then
 * subscribes the held symbols and binds both grids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ExtraComponents.ExchangeData;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    [SmartPart]
    public partial class OpenPosition : GridExportControl, IOpenPosition, ISmartPartInfoProvider
    {
        private OpenPositionPresenter _presenter;

        public OpenPosition()
        {
            InitializeComponent();
        }

        [CreateNew]
        public OpenPositionPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // The lookup is filled after base.OnLoad, and ShowPosition runs at once. If the lookup
            // has no selection at that point, nothing is loaded.
            CreateLookUpEditAccount(CurrentCustodyCode, _presenter.GetSubAccounts(CurrentCustodyCode, TellerId), lueAccount);
            ShowPosition();
        }

        private void sbSearch_Click(object sender, EventArgs e)
        {
            ShowPosition();
        }

        /// <summary>Values the portfolio at the live prices of the market data and subscribes to its symbols.</summary>
        private void ShowPosition()
        {
            if (lueAccount.EditValue == null)
            {
                return;
            }
            string account = lueAccount.EditValue.ToString();
            DataTable portfolio = _presenter.GetPortfolios(CurrentCustodyCode, account);
            portfolio.Columns.Add("NAME", typeof(string));
            portfolio.Columns.Add("MATCHPRICE", typeof(decimal));
            portfolio.Columns.Add("MARKETVALUE", typeof(decimal));
            portfolio.Columns.Add("GAINLOSS", typeof(decimal));
            Dictionary<string, string> names = _presenter.GetAllSymbols().ToDictionary(s => s.Symbol, s => s.Name);
            foreach (DataRow row in portfolio.Rows)
            {
                string symbol = row["SYMBOL"].ToString();
                // The price comes from GetStockInfor first, with GetMemoryStock as the fallback.
                // If both return null the price is 0, so the row shows a market value of 0 and a
                // loss equal to its whole cost value.
                StockInfor stock = _presenter.GetStockInfor(symbol) ?? _presenter.GetMemoryStock(symbol);
                decimal price = stock == null ? 0 : stock.MatchPrice;
                string name;
                // TryGetValue leaves name null for a symbol that is not in the symbol list.
                names.TryGetValue(symbol, out name);
                row["NAME"] = name;
                row["MATCHPRICE"] = price;
                // Example: QTTY 1,000 at MatchPrice 25,000 gives MARKETVALUE 25,000,000; with
                // COSTVALUE 23,000,000, GAINLOSS is 2,000,000.
                row["MARKETVALUE"] = price * Convert.ToDecimal(row["QTTY"]);
                row["GAINLOSS"] = (decimal)row["MARKETVALUE"] - Convert.ToDecimal(row["COSTVALUE"]);
            }
            // Symbols are joined with commas in row order, and repeated symbols are kept.
            _presenter.SubcriberSymbol(string.Join(",", portfolio.Rows.Cast<DataRow>().Select(r => r["SYMBOL"])));
            gcPortfolio.DataSource = portfolio;
            gcBalance.DataSource = _presenter.GetSecuritiesBalance(account);
            // The loop set every row's MARKETVALUE, so the decimal cast never meets DBNull, and an
            // empty portfolio totals 0.
            lblMarketValue.Text = "Tổng giá trị thị trường: " + portfolio.Rows.Cast<DataRow>().Sum(r => (decimal)r["MARKETVALUE"]).ToString("n0");
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }
    }
}
