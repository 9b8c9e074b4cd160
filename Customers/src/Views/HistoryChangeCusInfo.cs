/*
 * Looks up changes to a customer's information over a date range and lists them in a read-only
 * grid. Loading hands the custody code box to the base control and sets the range to one month
 * back through today. Validation rejects a start date later than the end date. It then copies the
 * inputs into fields, so the background query uses those strings and not the controls. The
 * completed handler binds the result, or binds nothing if the query failed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    public interface IHistoryChangeCusInfo
    {
    }

    [SmartPart]
    public partial class HistoryChangeCusInfo : GridExportControl, IHistoryChangeCusInfo, ISmartPartInfoProvider
    {
        private HistoryChangeCusInfoPresenter _presenter;
        private string _custodyCode, _fromDate, _toDate;

        public HistoryChangeCusInfo()
        {
            InitializeComponent();
        }

        [CreateNew]
        public HistoryChangeCusInfoPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override ColumnView MainView
        {
            get { return gvHistory; }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            CustodyCodeControl = teCustodyCode;
            // For example, if today is the 15th, the range starts on the 15th of the previous
            // month.
            deFromDate.DateTime = GetCurrentDate().AddMonths(-1);
            deToDate.DateTime = GetCurrentDate();
            base.OnLoad(e);
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }

        protected override bool ValidateSearchConditions()
        {
            // Only the date parts are compared, so equal days with different times pass.
            if (deFromDate.DateTime.Date > deToDate.DateTime.Date)
            {
                XtraMessageBox.Show(Messages.GetMessage("VALIDATION_DATETIME"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                deFromDate.Focus();
                return false;
            }
            _custodyCode = teCustodyCode.Text;
            // Dates are sent as day/month/year strings, for example 05/03 meaning 5 March.
            _fromDate = deFromDate.DateTime.ToString("dd/MM/yyyy");
            _toDate = deToDate.DateTime.ToString("dd/MM/yyyy");
            return true;
        }

        protected override void OnBackgroundWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so it reads only the fields captured during validation.
            e.Result = _presenter.GetHistoryChangeInfo(_custodyCode, _fromDate, _toDate);
        }

        protected override void OnBackgroundWorkerRunCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // After an error the grid stays empty, because the search click already cleared it.
            gcHistory.DataSource = e.Error == null ? e.Result : null;
            base.OnBackgroundWorkerRunCompleted(sender, e);
        }

        private void sbSearch_Click(object sender, EventArgs e)
        {
            // The old results are cleared first, so a search that fails validation or errors does
            // not leave stale rows.
            gcHistory.DataSource = null;
            OnSearch();
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }
    }
}
