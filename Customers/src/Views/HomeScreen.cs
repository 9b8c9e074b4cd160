/*
 * Shows cash balances and the portfolio for the current custody code as of today. Both grids load
 * on open and again each time Refresh is clicked. A status label shows text sent by the presenter.
 */
using System;
using System.Globalization;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    [SmartPart]
    public partial class HomeScreen : GridExportControl, IHomeScreen, ISmartPartInfoProvider
    {
        private HomeScreenPresenter _presenter;

        public HomeScreen()
        {
            InitializeComponent();
        }

        [CreateNew]
        public HomeScreenPresenter Presenter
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
            // Both grids load synchronously here, after the base load has run.
            ShowAccounts();
        }

        /// <summary>
        /// Each call replaces the label text; it does not append to it.
        /// </summary>
        public void OnShowHomeScreen(string data)
        {
            lblStatus.Text = data;
        }

        private void sbSearch_Click(object sender, EventArgs e)
        {
            ShowAccounts();
        }

        /// <summary>Cash and open positions of every sub-account of the signed-in customer.</summary>
        private void ShowAccounts()
        {
            // Invariant culture keeps the slashes; otherwise a culture that uses dots as its date
            // separator would put dots in their place.
            string today = GetCurrentDate().ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            gcCash.DataSource = _presenter.GetCashInvestmentInfo(CurrentCustodyCode, "%%");
            // The same date is passed as both ends of the range, so the portfolio covers only
            // today.
            gcPortfolio.DataSource = _presenter.GetPortfolio(CurrentCustodyCode, "%%", today, today, "%%", "A");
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
