/*
 * Shows the change history recorded for the current custody code between two chosen dates, and
 * loads a default one-month range as soon as the view opens.
 */
using System;
using System.Globalization;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Account
{
    public interface IChangeInfoHistory { }
}

namespace ObdaRex.Account.Views.Other
{
    [SmartPart]
    public partial class ChangeInfoHistory : GridExportControl, IChangeInfoHistory, ISmartPartInfoProvider
    {
        private ChangeInfoHistoryPresenter _presenter;

        public ChangeInfoHistory()
        {
            InitializeComponent();
        }

        [CreateNew]
        public ChangeInfoHistoryPresenter Presenter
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
            // The range defaults to the month ending at GetCurrentDate; AddMonths clamps, so 31
            // March gives 28 or 29 February. The search runs once here so the grid is filled
            // without a click.
            deToDate.DateTime = GetCurrentDate();
            deFromDate.DateTime = GetCurrentDate().AddMonths(-1);
            sbSearch_Click(this, e);
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }

        private void sbSearch_Click(object sender, EventArgs e)
        {
            // Dates are formatted with the invariant culture so the separator stays "/" whatever
            // the UI culture.
            gcHistory.DataSource = _presenter.GetChangeInfoHistory(CurrentCustodyCode,
                deFromDate.DateTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                deToDate.DateTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }
    }
}
