/*
 * Shows a chosen sub-account's portfolio and asset structure in two grids, filled through an
 * injected presenter. The presenter must be set, which also links it back to this view, before
 * OnLoad runs. Loading then fills the picker and runs the first query, and the search button
 * reruns it.
 */
using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    [SmartPart]
    public partial class AccountAnalysis : GridExportControl, IAccountAnalysis, ISmartPartInfoProvider
    {
        private AccountAnalysisPresenter _presenter;

        public AccountAnalysis()
        {
            InitializeComponent();
        }

        [CreateNew]
        public AccountAnalysisPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Called before base.OnLoad so the presenter is ready before any Load handlers run.
            _presenter.OnViewReady();
            base.OnLoad(e);
            CreateLookUpEditAccount(CurrentCustodyCode, _presenter.GetSubAccounts(CurrentCustodyCode, TellerId), lueAccount);
            ShowAnalysis();
        }

        private void sbSearch_Click(object sender, EventArgs e)
        {
            ShowAnalysis();
        }

        private void ShowAnalysis()
        {
            // With nothing selected, for example when the list came back empty, both grids keep
            // their current data.
            if (lueAccount.EditValue != null)
            {
                string account = lueAccount.EditValue.ToString();
                gcPortfolio.DataSource = _presenter.GetPortfolioInfo(CurrentCustodyCode, account, "", "A", TellerId);
                gcAssets.DataSource = _presenter.GetAssetStructure(CurrentCustodyCode, account, TellerId);
            }
        }

        /// <summary>
        /// Ignores the requested type and always returns the same window info, whose title the
        /// designer sets.
        /// </summary>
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
