/*
 * Shows the margin list for a sub-account chosen in a lookup. The container injects the presenter
 * through the Presenter setter, which links it back to this view. OnLoad fills the lookup with the
 * custody code's sub-accounts. Each change of the selected value reloads the grid directly,
 * without a separate search button.
 */
using System;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    public interface IT3MarginList
    {
    }

    [SmartPart]
    public partial class T3MarginList : GridExportControl, IT3MarginList, ISmartPartInfoProvider
    {
        private T3MarginListPresenter _presenter;

        public T3MarginList()
        {
            InitializeComponent();
        }

        [CreateNew]
        public T3MarginListPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override ColumnView MainView
        {
            get { return gvMarginList; }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            CreateLookUpEditAccount(CurrentCustodyCode, _presenter.GetSubAccounts(CurrentCustodyCode, TellerId), lueSubAccount);
            base.OnLoad(e);
        }

        private void lueSubAccount_EditValueChanged(object sender, EventArgs e)
        {
            // A null selection clears the grid. Otherwise the presenter is queried with the
            // selected value converted to a string.
            gcMarginList.DataSource = lueSubAccount.EditValue == null ? null : _presenter.GetMarginList(lueSubAccount.EditValue.ToString());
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
