/*
 * Shows one sub-account's holdings, optionally narrowed by a symbol, in a grid that is filled
 * synchronously on the UI thread. The same query runs once on load, after the account lookup is
 * built, and again on each search click.
 */
using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    [SmartPart]
    public partial class Portfolio : GridExportControl, IPortfolio, ISmartPartInfoProvider
    {
        private PortfolioPresenter _presenter;

        public Portfolio()
        {
            InitializeComponent();
        }

        [CreateNew]
        public PortfolioPresenter Presenter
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
            // This runs after base.OnLoad and fills the grid at once from whatever value the
            // account lookup holds at that moment.
            CreateLookUpEditAccount(CurrentCustodyCode, _presenter.GetSubAccounts(CurrentCustodyCode, TellerId), lueAccount);
            ShowPortfolio();
        }

        private void sbSearch_Click(object sender, EventArgs e)
        {
            ShowPortfolio();
        }

        private void ShowPortfolio()
        {
            // With no account chosen, the query is skipped and the grid keeps its previous data.
            // The symbol text is trimmed before it is passed.
            if (lueAccount.EditValue != null)
            {
                gcPortfolio.DataSource = _presenter.GetPortfolioInfo(CurrentCustodyCode, lueAccount.EditValue.ToString(), teSymbol.Text.Trim(), "A", TellerId);
            }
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
