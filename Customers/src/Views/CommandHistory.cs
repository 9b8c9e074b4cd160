/*
 * Lists matched orders for one sub-account, an optional stock symbol and a date range. On load it
 * fills the sub-account lookup from the presenter and preselects the last 30 days. Searching
 * validates the inputs and copies them into string fields. The background work step then queries
 * the presenter with those fields, and the completion step binds the returned rows to the deals
 * grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    public interface ICommandHistory
    {
    }

    [SmartPart]
    public partial class CommandHistory : GridExportControl, ICommandHistory, ISmartPartInfoProvider
    {
        private CommandHistoryPresenter _presenter;
        private string _subAccount, _symbol, _fromDate, _toDate;

        public CommandHistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ObjectBuilder creates a new presenter and assigns it here; the setter gives it this
        /// view, and every other member uses _presenter, so it must be set before load.
        /// </summary>
        [CreateNew]
        public CommandHistoryPresenter Presenter
        {
            set
            {
                _presenter = value;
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
            deFromDate.DateTime = GetCurrentDate().AddDays(-30);
            deToDate.DateTime = GetCurrentDate();
            base.OnLoad(e);
        }

        protected override bool ValidateSearchConditions()
        {
            if (lueSubAccount.EditValue == null)
            {
                XtraMessageBox.Show(Messages.GetMessage("BlankField"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                lueSubAccount.Focus();
                return false;
            }
            // Date parts only: a later from-date is rejected, while a single-day range is allowed.
            if (deFromDate.DateTime.Date > deToDate.DateTime.Date)
            {
                XtraMessageBox.Show(Messages.GetMessage("VALIDATION_DATETIME"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                deFromDate.Focus();
                return false;
            }
            _subAccount = lueSubAccount.EditValue.ToString();
            // The symbol is optional; blank input becomes an empty string, and typed text such as
            // " abc " is sent as "ABC".
            _symbol = teSymbol.Text.Trim().ToUpper();
            _fromDate = deFromDate.DateTime.ToString("dd/MM/yyyy");
            _toDate = deToDate.DateTime.ToString("dd/MM/yyyy");
            return true;
        }

        protected override void OnBackgroundWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // Arguments come from the fields set during validation, not from the editors, which
            // may have changed since.
            MethodInvoker methodInvoker = delegate { e.Result = _presenter.GetOrderMatchedList(CurrentCustodyCode, _subAccount, _symbol, "%%", _fromDate, _toDate); };
            try
            {
                // Control.Invoke marshals the query to the UI thread and waits; an exception is
                // logged and swallowed, leaving e.Result null for completion.
                Invoke(methodInvoker);
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        protected override void OnBackgroundWorkerRunCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            gcDeals.DataSource = e.Result;
            base.OnBackgroundWorkerRunCompleted(sender, e);
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }

        private void sbSearch_Click(object sender, EventArgs e)
        {
            gcDeals.DataSource = null;
            OnSearch();
        }
    }
}
