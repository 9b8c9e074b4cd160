/*
 * Forwards the sub-account list request and the transaction log query to two services taken from
 * the work item, with no state kept between calls.
 */
using System.Data;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers
{
    /// <summary>
    /// Presenter of the trade diary ("Lịch sử giao dịch", "Nhật ký lãi/lỗ"); every call goes straight to a service.
    /// </summary>
    public class TradeDiaryPresenter : Presenter<ITradeDiary>
    {
        public override void OnCloseView()
        {
            CloseView();
        }

        protected IPortfolioService PortfolioService
        {
            // Read from WorkItem.Services on every access instead of being cached.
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

        public DataTable GetTransactionLog(string custodyCode, string subAccount, string symbol, string fromDate, string toDate)
        {
            // The five strings go on in the order received, symbol before the dates; nothing here
            // checks that any of them is set.
            return PortfolioService.GetTransactionLog(custodyCode, subAccount, symbol, fromDate, toDate);
        }
    }
}
