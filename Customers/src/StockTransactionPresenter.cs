/*
 * Forwards the sub-account list request and the securities transaction query to two services from
 * the work item, with nothing stored between calls.
 */
using System.Data;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers
{
    /// <summary>
    /// Presenter of the securities transaction look-up ("Giao dịch chứng khoán"); every call goes straight to a service.
    /// </summary>
    public class StockTransactionPresenter : Presenter<IStockTransaction>
    {
        public override void OnCloseView()
        {
            CloseView();
        }

        protected IPortfolioService PortfolioService
        {
            // Fetched from WorkItem.Services on each access rather than kept in a field.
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

        public DataTable GetStockTransaction(string fromDate, string toDate, string custodyCode, string subAccount, string symbol, string dateType)
        {
            // Dates come first and symbol sits between subAccount and dateType; all six are
            // strings, so a mismatched order would compile and silently swap values.
            return PortfolioService.GetStockTransaction(fromDate, toDate, custodyCode, subAccount, symbol, dateType);
        }
    }
}
