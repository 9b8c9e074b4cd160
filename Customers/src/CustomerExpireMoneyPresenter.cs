/*
 * Backs the customer-expire view by passing each request it makes straight to one of three
 * services, each looked up from the WorkItem's service collection every time it is used. Most
 * methods take a teller ID, custody code, sub-account or basket ID and return the service's
 * DataTable or DataSet unchanged. The only state it reads is the shared WorkItem.State entry
 * holding the selected tab.
 */
using System.Data;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Customers.Services;
using ObdaRex.Customers.Interface;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers
{
    public class CustomerExpireMoneyPresenter : Presenter<ICustomerExpireMoney>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        /// <summary>
        /// Closing is handed to the base presenter's CloseView.
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// Resolved on every access rather than cached, so each call uses whatever the WorkItem
        /// holds at that moment.
        /// </summary>
        protected ICustomerInfoServices CustomerInfoServices
        {
            get { return base.WorkItem.Services.Get<ICustomerInfoServices>(); }
        }
        protected ICustomerServices CustomerServices
        {
            get { return this.WorkItem.Services.Get<ICustomerServices>(); }
        }
        protected ICommonServices CommonServices
        {
            get { return this.WorkItem.Services.Get<ICommonServices>(); }

        }

        public DataTable GetCustomerExpire(string tellerId)
        {
            return CustomerInfoServices.GetCustomerExpire(tellerId);
        }
        /// <summary>
        /// Falls back to 0 when the state entry is missing or its text is not an integer: "2" gives
        /// 2, "abc" gives 0, since TryParse writes 0 on failure.
        /// </summary>
        public int GetSelectedTab()
        {
            int selectedTab = 0;
            if (WorkItem.State["StateCustomerInfoSelectedTab"] != null)
            {
                int.TryParse(WorkItem.State["StateCustomerInfoSelectedTab"].ToString(), out selectedTab);
            }
            return selectedTab;
        }
        public DataTable GetTellerMr0002(string tellerId)
        {
            return CustomerInfoServices.GetTellerMr0002(tellerId);
        }
        public DataTable GetTellerMr0003(string tellerId)
        {
            return CustomerInfoServices.GetTellerMr0003(tellerId);
        }
        public DataTable GetTellerLn0001(string tellerId)
        {
            return CustomerInfoServices.GetTellerLn0001(tellerId);
        }
        public DataSet GetAccounts(string custodyCode, string tellerId)
        {
            return CommonServices.GetSubAccounts(custodyCode, tellerId);
        }
        /// <summary>
        /// Unlike the two-argument overload, this one also passes role and func on to
        /// GetSubAccounts.
        /// </summary>
        public DataSet GetAccounts(string custodyCode, string tellerId, string role, string func)
        {
            return CommonServices.GetSubAccounts(custodyCode, tellerId, role, func);
        }
        public DataTable GetSecbasketAf(string subaccount)
        {
            return CustomerServices.GetSecbasketAf(subaccount);
        }
        public DataTable GetSecbasket(string basketid)
        {
            return CustomerServices.GetSecbasket(basketid);
        }
    }
}
