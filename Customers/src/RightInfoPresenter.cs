/*
 * Presenter for an IRightInfo view that keeps no data of its own: each query method passes its
 * arguments to a service looked up from the WorkItem at call time, and returns the resulting
 * DataSet or DataTable unchanged.
 */
using ObdaRex.Infrastructure.Interface;
using System.Data;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers
{
    public class RightInfoPresenter : Presenter<IRightInfo>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Closes the view without calling the base override.
        /// </summary>
        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// This is looked up again on every access rather than cached, so the WorkItem must hold
        /// the service whenever a query runs.
        /// </summary>
        protected ICustomerInfoServices CustomerInfoServices
        {
            get
            {
                return WorkItem.Services.Get<ICustomerInfoServices>();
            }
        }

        protected ICommonServices Common_Services
        {
            get
            {
                return WorkItem.Services.Get<ICommonServices>();
            }
        }

        public DataSet GetSubAccounts(string custodyCode, string tellerId)
        {
            return Common_Services.GetSubAccounts(custodyCode, tellerId);
        }

        /// <summary>
        /// Same lookup as the two-argument overload, with role and func passed through unchanged.
        /// </summary>
        public DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func)
        {
            return Common_Services.GetSubAccounts(custodyCode, tellerId, role, func);
        }

        public DataTable GetRightOffList(string subAccount)
        {
            return CustomerInfoServices.GetRightOffList(subAccount);
        }
    }
}
