/*
 * Customer queries for cash, securities, portfolio, matched orders and baskets, built on
 * ICommonServices so an implementation also carries those shared members. GetSecbasketAf takes a
 * sub-account, while GetSecbasket takes a basket ID.
 */
using System.Data;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers.Services
{
    public interface ICustomerServices : ICommonServices
    {
        DataTable GetCashInvestmentInfo(string custodyCode, string subAccount);
        DataTable GetSecuritiesInfo(string custodyCode, string subAccount);
        DataTable GetPortfolio(string custodyCode, string subAccount, string fromDate, string toDate, string symbol, string portfolioType);
        DataTable GetOrderMatchedList(string custodyCode, string subAccount, string symbol, string executeType, string fromDate, string toDate);
        DataTable GetSecbasketAf(string subaccount);
        DataTable GetSecbasket(string basketid);
        DataTable GetMarginList(string subaccount);
    }
}
