/*
 * Shows the rights entitlements of one sub-account in a read-only grid. On load the presenter is
 * readied, the account look-up is filled from the presenter's sub-accounts, and the grid is loaded
 * for the selected account. The search button repeats that load.
 */
using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    [SmartPart]
    public partial class RightInfo : GridExportControl, IRightInfo, ISmartPartInfoProvider
    {
        private RightInfoPresenter _presenter;

        public RightInfo()
        {
            InitializeComponent();
        }

        [CreateNew]
        public RightInfoPresenter Presenter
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
            CreateLookUpEditAccount(CurrentCustodyCode, _presenter.GetSubAccounts(CurrentCustodyCode, TellerId), lueAccount);
            ShowRights();
        }

        private void sbSearch_Click(object sender, EventArgs e)
        {
            ShowRights();
        }

        private void ShowRights()
        {
            // With no account selected, the grid keeps whatever data it already shows.
            if (lueAccount.EditValue != null)
            {
                gcRights.DataSource = _presenter.GetRightOffList(lueAccount.EditValue.ToString());
            }
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // The same window info is returned whatever type is requested.
            return xtraWindowSmartPartInfo1;
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }
    }
}
