/*
 * Shows a chosen sub-account's cash and securities positions in two grids. On load the presenter
 * is readied and the sub-account lookup is filled for the current custody code and teller. A
 * search click clears both grids and calls OnSearch. ValidateSearchConditions stores the selected
 * sub-account in _subAccount, the work step reads it to run both queries, and the completion step
 * binds the resulting pair of tables.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    [SmartPart]
    public partial class AccountSummary : GridExportControl, IAccountSummary, ISmartPartInfoProvider
    {
        private AccountSummaryPresenter _presenter;
        /// <summary>
        /// Written only by ValidateSearchConditions and read by the work delegate.
        /// </summary>
        private string _subAccount;

        public AccountSummary()
        {
            InitializeComponent();
        }

        [CreateNew]
        public AccountSummaryPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The overrides below all dereference _presenter, so it must be injected before
                // the view loads.
                _presenter.View = this;
            }
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            CreateLookUpEditAccount(CurrentCustodyCode, _presenter.GetSubAccounts(CurrentCustodyCode, TellerId), lueSubAccount);
            base.OnLoad(e);
        }

        protected override bool ValidateSearchConditions()
        {
            // A null value means no sub-account is chosen, so the user is warned, focus returns to
            // the lookup and false stops the search.
            if (lueSubAccount.EditValue == null)
            {
                XtraMessageBox.Show(Messages.GetMessage("BlankField"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                lueSubAccount.Focus();
                return false;
            }
            _subAccount = lueSubAccount.EditValue.ToString();
            return true;
        }

        protected override void OnBackgroundWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke runs the delegate on the control's UI thread and waits for it. The array is
            // positional: index 0 holds the CI query's first table for the cash grid, and index 1
            // holds the SE query's first table for the securities grid.
            MethodInvoker methodInvoker = delegate { e.Result = new[] { _presenter.GetCIAccountInfo(_subAccount).Tables[0], _presenter.GetSEAccountInfo(CurrentCustodyCode, _subAccount, "").Tables[0] }; };
            try
            {
                Invoke(methodInvoker);
            }
            catch (Exception ex)
            {
                // After a failure e.Result stays null, and the completion step turns that into two
                // empty grids.
                EntLibHelper.Error(ex);
            }
        }

        protected override void OnBackgroundWorkerRunCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The as cast yields null, rather than throwing, when Result is null.
            var tables = e.Result as DataTable[];
            gcCash.DataSource = tables == null ? null : tables[0];
            gcSecurities.DataSource = tables == null ? null : tables[1];
            base.OnBackgroundWorkerRunCompleted(sender, e);
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }

        private void sbSearch_Click(object sender, EventArgs e)
        {
            // Clearing first keeps an earlier sub-account's rows from showing while the new search
            // runs.
            gcCash.DataSource = null;
            gcSecurities.DataSource = null;
            OnSearch();
        }
    }
}
