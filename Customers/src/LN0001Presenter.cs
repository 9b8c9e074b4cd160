/*
 * Serves the LN0001 view's two queries by handing them to services fetched from the work item,
 * with no state kept between calls.
 */
using System.Data;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.Customers.Services;

namespace ObdaRex.Customers
{
    /// <summary>
    /// Presenter for the LN0001 view: the sub-accounts, and the loans of one of them.
    /// </summary>
    public class LN0001Presenter : Presenter<ILN0001>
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

        protected ICustomerInfoServices CustomerInfoServices
        {
            get { return WorkItem.Services.Get<ICustomerInfoServices>(); }
        }

        /// <summary>
        /// Fetched from WorkItem.Services on every access, so nothing is cached across queries.
        /// </summary>
        protected ICommonServices Common_Services
        {
            get { return WorkItem.Services.Get<ICommonServices>(); }
        }

        public DataSet GetSubAccounts(string custodyCode, string tellerId)
        {
            return Common_Services.GetSubAccounts(custodyCode, tellerId);
        }

        public DataTable GetLn0001(string subaccount, string tellerId)
        {
            // The teller id travels with the sub-account here, both passed straight on to
            // CustomerInfoServices.
            return CustomerInfoServices.GetLn0001(subaccount, tellerId);
        }
    }
}
