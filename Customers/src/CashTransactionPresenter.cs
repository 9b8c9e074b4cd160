/*
 * Forwards the sub-account list request and the cash transaction query to two services looked up
 * from the work item, with nothing stored between calls.
 */
using System.Data;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers
{
    /// <summary>
    /// Presenter of the cash transaction look-up ("Giao dịch tiền"); every call goes straight to a service.
    /// </summary>
    public class CashTransactionPresenter : Presenter<ICashTransaction>
    {
        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Resolved from WorkItem.Services on each access and never stored, so every query reaches
        /// the instance registered at that time.
        /// </summary>
        protected IPortfolioService PortfolioService
        {
            get { return WorkItem.Services.Get<IPortfolioService>(); }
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
        /// The arguments go on in the order they arrive, dates first; all five are strings, so a
        /// reordering here would swap values without any compile error.
        /// </summary>
        public DataTable GetCashTransaction(string fromDate, string toDate, string custodyCode, string subAccount, string dateType)
        {
            return PortfolioService.GetCashTransaction(fromDate, toDate, custodyCode, subAccount, dateType);
        }
    }
}
