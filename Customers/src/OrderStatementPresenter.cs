/*
 * Forwards the sub-account list request and the order query to two services from the work item,
 * with no state shared between calls.
 */
using System.Data;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers
{
    /// <summary>
    /// Presenter of the order look-up ("Tra cứu lệnh"); every call goes straight to a service.
    /// </summary>
    public class OrderStatementPresenter : Presenter<IOrderStatement>
    {
        public override void OnCloseView()
        {
            CloseView();
        }

        protected ICustomerInfoServices CustomerInfoServices
        {
            // Looked up again on every access instead of being cached, so each call reaches the
            // instance registered at that moment.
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

        public DataTable GetOrdersByCareby(string custodyCode, string subAccount, string fromDate, string toDate)
        {
            // Passes all four strings in the order received; nothing here checks that the dates
            // are present or in order.
            return CustomerInfoServices.GetOrdersByCareby(custodyCode, subAccount, fromDate, toDate);
        }
    }
}
