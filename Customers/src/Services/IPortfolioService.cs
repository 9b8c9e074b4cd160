/*
 * Contract for portfolio, stock and transaction lookups by custody code and sub-account. GetBasket
 * takes no arguments and returns a DataSet, while GetBasketDetail looks up a single basket. The
 * cash and stock transaction queries also take a dateType alongside the date range.
 */
using System.Data;

namespace ObdaRex.Customers.Services
{
    public interface IPortfolioService
    {
        DataTable GetPortfolio(string custodyCode, string subAccount);
        DataTable GetStockSold(string subAccount, string custodyCode, string symbol);
        DataTable GetTotalStocks(string custodyCode, string subAccount);
        DataTable GetTransactionLog(string custodyCode, string subAccount, string symbol, string fromDate, string toDate);
        DataTable GetTotalAssets(string subAccount);
        DataTable GetBasketDetail(string basket);
        DataSet GetBasket();
        DataTable GetCashTransaction(string fromDate, string toDate, string custodyCode, string subAccount, string dateType);
        DataTable GetStockTransaction(string fromDate, string toDate, string custodyCode, string subAccount, string symbol, string dateType);
    }
}
