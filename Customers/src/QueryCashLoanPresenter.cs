/*
 * Sends the sub-account list request and the loan query to two services taken from the work item,
 * holding no state between calls.
 */
using System.Data;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers
{
    /// <summary>
    /// Presenter of the loan look-up ("Tiền vay"); every call goes straight to a service.
    /// </summary>
    public class QueryCashLoanPresenter : Presenter<IQueryCashLoan>
    {
        public override void OnCloseView()
        {
            CloseView();
        }

        protected IQueryCashLoanServices QueryCashLoanServices
        {
            // Resolved from WorkItem.Services on every access, so each query uses the instance
            // registered at that time.
            get { return WorkItem.Services.Get<IQueryCashLoanServices>(); }
        }

        protected ICommonServices CommonServices
        {
            get { return WorkItem.Services.Get<ICommonServices>(); }
        }

        public DataSet GetSubAccounts(string custodyCode, string tellerId)
        {
            return CommonServices.GetSubAccounts(custodyCode, tellerId);
        }

        public DataTable GetCashLoan(string custodyCode, string subAccount, string fromDate, string toDate)
        {
            // The custody code, sub-account and both dates go on unchanged; nothing here checks
            // for empty or reversed dates.
            return QueryCashLoanServices.GetCashLoan(custodyCode, subAccount, fromDate, toDate);
        }
    }
}
