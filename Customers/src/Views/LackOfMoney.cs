/*
 * Looks up one sub-account at a time and fills two read-only grids from the presenter: a set of
 * summary rows and a set of day-by-day cash rows. The presenter arrives through the Presenter
 * setter. OnLoad uses it to fill the sub-account lookup, and it is disposed together with the
 * control.
 */
using System;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    [SmartPart]
    public partial class LackOfMoney : GridExportControl, ILackOfMoney, ISmartPartInfoProvider
    {
        private LackOfMoneyPresenter _presenter;

        public LackOfMoney()
        {
            InitializeComponent();
        }

        [CreateNew]
        public LackOfMoneyPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override ColumnView MainView
        {
            // The base class works with the daily cash grid, not the summary grid above it.
            get { return gvCashT3; }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            CreateLookUpEditAccount(CurrentCustodyCode, _presenter.GetSubAccounts(CurrentCustodyCode, TellerId), lueSubAccount);
            base.OnLoad(e);
        }

        private void lueSubAccount_EditValueChanged(object sender, EventArgs e)
        {
            // Both grids use the same converted value, so clearing the lookup empties both of them
            // together.
            string subAccount = lueSubAccount.EditValue == null ? null : lueSubAccount.EditValue.ToString();
            gcMr0008.DataSource = subAccount == null ? null : _presenter.GetMr0008(subAccount);
            gcCashT3.DataSource = subAccount == null ? null : _presenter.GetCashT3(subAccount);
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
