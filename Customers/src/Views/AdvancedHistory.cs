/*
 * Searches a history list by account, date range, status and channel, and shows the matches in one
 * grid. On load it fills the three lookups and defaults the range to the month ending on the
 * current date. A search click checks the range, then calls the presenter directly and binds the
 * result.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Library.Helpers;
using ObdaRex.Infrastructure.Library.UserControls;

namespace ObdaRex.Customers
{
    [SmartPart]
    public partial class AdvancedHistory : GridExportControl, IAdvancedHistory, ISmartPartInfoProvider
    {
        private AdvancedHistoryPresenter _presenter;

        public AdvancedHistory()
        {
            InitializeComponent();
        }

        [CreateNew]
        public AdvancedHistoryPresenter Presenter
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
            CreateLookUpEditAccount(CurrentCustodyCode, _presenter.GetAccounts(CurrentCustodyCode, TellerId), lueAccount);
            FillCodes(lueStatus, "AD", "ADSTATUS", true);
            FillCodes(lueChannel, "SA", "VIA", false);
            deToDate.DateTime = GetCurrentDate();
            // AddMonths clamps the day, so a To date on day 31 of a 31-day month gives the last
            // day of the shorter previous month.
            deFromDate.DateTime = deToDate.DateTime.AddMonths(-1);
        }

        /// <summary>
        /// Binds a GetAllCode table to the lookup, storing CDVAL and showing CDCONTENT. It then
        /// selects the first row so EditValue is set before any search.
        /// </summary>
        private void FillCodes(LookUpEdit lookUpEdit, string codeType, string codeName, bool addAll)
        {
            LookUpEditSource source = CreateLookUpEdit(_presenter.GetAllCode(codeType, codeName).Tables[0], lookUpEdit.Properties, null, true, addAll);
            source.KeyField = "CDVAL";
            source.DisplayField = "CDCONTENT";
            lookUpEdit.ItemIndex = 0;
        }

        private void sbSearch_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so equal days pass and form a one-day range.
            if (deFromDate.DateTime.Date > deToDate.DateTime.Date)
            {
                XtraMessageBox.Show(Messages.GetMessage("VALIDATION_DATETIME"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The dates are sent as invariant dd/MM/yyyy, so day 5 of month 3 becomes 05/03
            // followed by the four-digit year in any culture. Every lookup must already hold a
            // value.
            gcHistory.DataSource = _presenter.GetShowHistory(lueAccount.EditValue.ToString(),
                deFromDate.DateTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                deToDate.DateTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                lueStatus.EditValue.ToString(), lueChannel.EditValue.ToString());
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
