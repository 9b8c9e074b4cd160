/*
 * Lists the customers whose money falls due for the current teller in one read-only grid, whose
 * footer sums the amount still owed. The presenter is injected through the setter and given this
 * view back. On load the view readies the presenter, runs the base load, then binds the grid.
 */
using System;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Customers.Interface;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    [SmartPart]
    public partial class CustomerExpireMoney : GridExportControl, ICustomerExpireMoney, ISmartPartInfoProvider
    {
        private CustomerExpireMoneyPresenter _presenter;

        public CustomerExpireMoney()
        {
            InitializeComponent();
        }

        [CreateNew]
        public CustomerExpireMoneyPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Must run before OnLoad, which dereferences _presenter.
                _presenter.View = this;
            }
        }

        protected override ColumnView MainView
        {
            get { return gvCustomerExpire; }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // The data is loaded once, after base.OnLoad; the list is not refreshed later.
            gcCustomerExpire.DataSource = _presenter.GetCustomerExpire(TellerId);
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }

        protected override void OnCloseView()
        {
            // Closing is handed to the presenter, which is disposed with the control.
            _presenter.OnCloseView();
        }
    }
}
