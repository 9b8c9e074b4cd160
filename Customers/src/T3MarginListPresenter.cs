/*
 * Serves the margin list view's two queries through services fetched from the work item, keeping
 * no state between calls.
 */
using System.Data;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.Customers.Services;

namespace ObdaRex.Customers
{
    /// <summary>
    /// Presenter for the T3 margin list view: the sub-accounts, and the margin list of one of them.
    /// </summary>
    public class T3MarginListPresenter : Presenter<IT3MarginList>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            // With no CloseView override in this class, base.CloseView is the same call the other
            // presenters make as CloseView.
            base.CloseView();
        }

        protected ICustomerServices CustomerServices
        {
            get { return WorkItem.Services.Get<ICustomerServices>(); }
        }

        /// <summary>
        /// Looked up on every access, so nothing is cached across queries.
        /// </summary>
        protected ICommonServices Common_Services
        {
            get { return WorkItem.Services.Get<ICommonServices>(); }
        }

        public DataSet GetSubAccounts(string custodyCode, string tellerId)
        {
            return Common_Services.GetSubAccounts(custodyCode, tellerId);
        }

        public DataTable GetMarginList(string subaccount)
        {
            // Only the sub-account is sent; custody code and teller id are not part of this query.
            return CustomerServices.GetMarginList(subaccount);
        }
    }
}
