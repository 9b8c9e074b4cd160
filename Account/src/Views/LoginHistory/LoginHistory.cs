using System;
using System.Globalization;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Account
{
    public interface ILoginHistory { }
}

namespace ObdaRex.Account.Views.LoginHistory
{
    [SmartPart]
    public partial class LoginHistory : GridExportControl, ILoginHistory, ISmartPartInfoProvider
    {
        private LoginHistoryPresenter _presenter;

        public LoginHistory()
        {
            InitializeComponent();
        }

        [CreateNew]
        public LoginHistoryPresenter Presenter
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
            gcHistory.DataSource = _presenter.GetLoginHistory(CurrentCustodyCode,
                deFromDate.DateTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                deToDate.DateTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }
    }
}
