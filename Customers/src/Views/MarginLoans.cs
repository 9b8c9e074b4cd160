/*
 * Shows the margin loans of a sub-account picked in a lookup. On load the presenter is readied and
 * the lookup is filled with the customer's sub-accounts. Each change of selection queries the
 * presenter and binds the result straight to the grid. There is no search button and no background
 * work.
 */
using System;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    [SmartPart]
    public partial class MarginLoans : GridExportControl, IMarginLoans, ISmartPartInfoProvider
    {
        private MarginLoansPresenter _presenter;

        public MarginLoans()
        {
            InitializeComponent();
        }

        [CreateNew]
        public MarginLoansPresenter Presenter
        {
            set
            {
                // OnLoad and the handlers call _presenter, so this injection has to happen before
                // the control loads.
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override ColumnView MainView
        {
            get { return gvMargin; }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            CreateLookUpEditAccount(CurrentCustodyCode, _presenter.GetSubAccounts(CurrentCustodyCode, TellerId), lueSubAccount);
            base.OnLoad(e);
        }

        private void lueSubAccount_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the selection empties the grid instead of querying with no account.
            gcMargin.DataSource = lueSubAccount.EditValue == null ? null : _presenter.GetMarginLoans(lueSubAccount.EditValue.ToString());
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
