/*
 * Passes the view's two queries to services taken from the work item, and keeps no state of its
 * own between calls.
 */
using System.Data;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers
{
    /// <summary>
    /// Presenter of the corporate-action look-up ("Tra cứu quyền"); every call goes straight to a service.
    /// </summary>
    public class Ca1012Presenter : Presenter<ICa1012>
    {
        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Read from WorkItem.Services on every access instead of being cached, so each query uses
        /// whatever instance the work item holds at that moment.
        /// </summary>
        protected ICustomerInfoServices CustomerInfoServices
        {
            get { return WorkItem.Services.Get<ICustomerInfoServices>(); }
        }

        protected ICommonServices CommonServices
        {
            get { return WorkItem.Services.Get<ICommonServices>(); }
        }

        public DataSet GetSubAccounts(string custodyCode, string tellerId)
        {
            return CommonServices.GetSubAccounts(custodyCode, tellerId);
        }

        /// <summary>
        /// Only the sub-account picks the rows; no custody code or teller id is sent.
        /// </summary>
        public DataTable GetCa1012(string subAccount)
        {
            return CustomerInfoServices.GetCa1012(subAccount);
        }
    }
}
