/*
 * Presenter for the account summary view that passes each account query straight to a service and
 * hands back the service's DataSet or DataTable unchanged. Sub-account, SE, CI and LN lookups and
 * the bank balance call go through ICommonServices, while the single sub-account detail lookup
 * goes through ICustomerInfoServices.
 */
using System.Data;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers
{
    public class AccountSummaryPresenter : Presenter<IAccountSummary>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Closing calls CloseView directly, without running the base OnCloseView.
        /// </summary>
        public  override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Resolved from WorkItem.Services on every access rather than stored, so a work item must
        /// be set before any query method runs.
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
        /// Passes role and func unchanged to the matching four-argument service overload.
        /// </summary>
        public DataSet GetSubAccounts(string custodyCode, string tellerId,string role,string func)
        {
            return CommonServices.GetSubAccounts(custodyCode, tellerId,role,func);
        }

        public DataSet GetSEAccountInfo(string custodyCode, string account, string symbol)
        {
            return CommonServices.GetSEAccountInfo(custodyCode, account, symbol);
        }

        public DataSet GetCIAccountInfo(string account)
        {
            return CommonServices.GetCIAccountInfo(account);
        }

        public DataSet GetLNAccountInfo(string custodyCode, string account)
        {
            return CommonServices.GetLNAccountInfo(custodyCode, account);
        }

        public DataTable GetSubAccountInfo(string subaccount)
        {
            return CustomerInfoServices.GetSubAccountInfo(subaccount);
        }

        /// <summary>
        /// Returns nothing to the caller, so any effect of the balance request lies inside
        /// CommonServices.
        /// </summary>
        public void GetBankBalance(string subAccount, string custodyCode, string bankName,
                                                       string bankAccount)
        {
            CommonServices.GetBankBalance(subAccount, custodyCode, bankName, bankAccount);
        }


    }
}
