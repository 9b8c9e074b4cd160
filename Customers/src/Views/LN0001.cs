/*
 * Shows loan rows for one sub-account chosen from a lookup, inside a smart part that gets its grid
 * export behaviour from GridExportControl. The container injects a presenter through the Presenter
 * setter, and the setter links the presenter back to this view. On load the presenter supplies the
 * sub-accounts for the current custody code and teller. Each change of selection then asks it for
 * that sub-account's rows.
 */
using System;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    public interface ILN0001
    {
    }

    [SmartPart]
    public partial class LN0001 : GridExportControl, ILN0001, ISmartPartInfoProvider
    {
        private LN0001Presenter _presenter;

        public LN0001()
        {
            InitializeComponent();
        }

        [CreateNew]
        public LN0001Presenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override ColumnView MainView
        {
            get { return gvLoans; }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            CreateLookUpEditAccount(CurrentCustodyCode, _presenter.GetSubAccounts(CurrentCustodyCode, TellerId), lueSubAccount);
            base.OnLoad(e);
        }

        private void lueSubAccount_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared lookup (null EditValue) empties the grid instead of running a query.
            gcLoans.DataSource = lueSubAccount.EditValue == null ? null : _presenter.GetLn0001(lueSubAccount.EditValue.ToString(), TellerId);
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
