/*
 * Fetches a user's login history between two dates for the login history view. It passes the user
 * ID and date text unchanged to the account services, resolved from the WorkItem on each call.
 */
using System.Data;
using ObdaRex.Account.Services;
using ObdaRex.Infrastructure.Interface;

namespace ObdaRex.Account
{
    public class LoginHistoryPresenter : Presenter<ILoginHistory>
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
            get { return WorkItem.Services.Get<IAccountServices>(); }
        }

        public DataTable GetLoginHistory(string userId, string fromDate, string toDate)
        {
            return AccountServices.GetLoginHistory(userId, fromDate, toDate);
        }
    }
}
