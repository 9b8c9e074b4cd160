/*
 * Acts as the presenter for a margin loans view, answering its data requests by passing them to
 * services found in the work item. Sub-account lookups go to the common services and margin loan
 * lookups to the customer info services, with results returned unchanged. View lifecycle events
 * are handed to the base presenter.
 */
using System.Data;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Library;
using ObdaRex.Customers.Services;
using ObdaRex.Customers;
using ObdaRex.Infrastructure.Interface.Services;

using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.SmartParts;


namespace ObdaRex.Customers
{
    public class MarginLoansPresenter : Presenter<IMarginLoans>
    { 
          #region ...Overrides...

        /// <summary>
        /// The View is ready to go
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Close
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }
        #endregion

        #region. ...Services...
        /// <summary>
        /// CustomerInfo Service
        /// </summary>
        protected ICustomerInfoServices CustomerInfoServices
        {
            // Resolved from the work item's service collection on every read rather than cached,
            // so it reflects whatever service is registered at call time.
            get { return WorkItem.Services.Get<ICustomerInfoServices>(); }
        }

        /// <summary>
        /// Common Services
        /// </summary>
        protected ICommonServices Common_Services
        {
            get { return WorkItem.Services.Get<ICommonServices>(); }
        }



        public DataSet GetSubAccounts(string custodyCode, string tellerId)
        {
            // Returns the service's DataSet as is, with no filtering here.
            return Common_Services.GetSubAccounts(custodyCode, tellerId);
        }

        /// <summary>
        /// Passes role and func straight through alongside the custody code and teller id.
        /// </summary>
        public DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func)
        {
            return Common_Services.GetSubAccounts(custodyCode, tellerId, role, func);
        }


        /// <summary>
        /// Returns the margin loans DataTable for the given sub-account as produced by the customer
        /// info service.
        /// </summary>
        public DataTable GetMarginLoans(string subaccount)
        {
            return CustomerInfoServices.GetMarginLoans(subaccount);
        }

       

        #endregion
    }
}
