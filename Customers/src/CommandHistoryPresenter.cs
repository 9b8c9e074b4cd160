/*
 * Sends the sub-account list request and the matched-order query to two services from the work
 * item, holding no state between calls.
 */
using System.Data;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers
{
    /// <summary>
    /// Presenter of the matched-order look-up ("Lệnh khớp"); every call goes straight to a service.
    /// </summary>
    public class CommandHistoryPresenter : Presenter<ICommandHistory>
    {
        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Looked up on every access rather than kept in a field, so the instance registered in the
        /// work item at call time is used.
        /// </summary>
        protected ICustomerServices CustomerServices
        {
            get { return WorkItem.Services.Get<ICustomerServices>(); }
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
        /// All six string filters, symbol and executeType included, pass on exactly as received;
        /// nothing here checks for null or empty values.
        /// </summary>
        public DataTable GetOrderMatchedList(string custodyCode, string subAccount, string symbol, string executeType, string fromDate, string toDate)
        {
            return CustomerServices.GetOrderMatchedList(custodyCode, subAccount, symbol, executeType, fromDate, toDate);
        }
    }
}
