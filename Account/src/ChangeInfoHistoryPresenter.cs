/*
 * Fetches a customer's change-of-information history between two dates for the view. It passes the
 * custody code and date text straight to the account services and returns their DataTable.
 */
using System.Data;
using ObdaRex.Account.Services;
using ObdaRex.Infrastructure.Interface;

namespace ObdaRex.Account
{
    public class ChangeInfoHistoryPresenter : Presenter<IChangeInfoHistory>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        protected IAccountServices AccountServices
        {
            // Resolved from the WorkItem on every access.
            get { return WorkItem.Services.Get<IAccountServices>(); }
        }

        public DataTable GetChangeInfoHistory(string custodyCode, string fromDate, string toDate)
        {
            return AccountServices.GetChangeInfoHistory(custodyCode, fromDate, toDate);
        }
    }
}
