/*
 * Contract for customer account queries and a few writes, keyed mostly by custody code,
 * sub-account, account number and teller ID. Most reads return a DataTable and a few return a
 * DataSet instead. The presenter above reaches this interface through WorkItem.Services and uses
 * GetRegisteredService and RegisterService. Dates and values such as price are passed as strings.
 */
using System.Data;
using System.Data.SqlClient;

namespace ObdaRex.Customers.Services
{
    public interface ICustomerInfoServices
    {
        DataTable GetGeneralAccountInfo(string subaccount);
        DataTable GetGeneralAccountCIInfo(string p_custodycd, string afacctno);
        DataTable GetGeneralAccountSEInfo(string p_custodycd, string p_afacctno, string p_symbol);
        /// <summary>
        /// Unlike the neighbouring general account queries, this one returns a whole DataSet, so
        /// callers must pick the table they need.
        /// </summary>
        DataSet GetGeneralAccountLNInfo(string p_custodycd, string afacctno);
        DataTable GetGeneralAccountODBuyInfo(string p_CUSTODYCD, string p_AFACCTNO, string p_TLID);
        DataTable GetGeneralAccountODSellInfo(string p_CUSTODYCD, string p_AFACCTNO, string p_TLID);
        DataTable GetPortfolioInfo(string pv_custodycd, string pv_afacctno, string pv_symbol, string pv_gettype, string p_TLID);
        DataTable getAssetStructure(string pv_custodycd, string pv_afacctno, string p_TLID);
        DataTable GetSubAccountInfo(string subaccount);
        DataTable GetBalance(string Account);
        DataTable GetSecuritiesBalance(string subAccount, string type);
        DataTable GetPpSe(string subAccount, string symbol, string price, string channel);
        DataTable GetCa1012(string subaccount);
        DataTable GetMr0008(string subaccount);
        DataTable GetMr0002(string subaccount);
        DataTable GetLn0001(string subaccount, string tellerId);
        DataTable GetCustomerExpire(string tellerId);
        DataTable GetTellerMr0002(string tellerId);
        DataTable GetTellerMr0003(string tellerId);
        DataTable GetSyntheticLookup(string custodyCode, string subAccount, string fromdate, string todate);
        DataTable GetOrdersByCareby(string custodyCode, string subAccount, string fromdate, string todate);
        DataTable GetRegisteredService(string custodyCode);
        /// <summary>
        /// Returns nothing, so apart from an exception the outcome reaches the caller only through
        /// errorCode and errorMessage.
        /// </summary>
        void RegisterService(string custodycode, string code, string type, out string errorCode, out string errorMessage);
        DataTable GetCustomerInfo01(string custodycode);
        DataTable GetPortfolios(string custodyCode, string account, string symbol);
        DataTable GetMr0003(string subaccount);
        DataTable GetMarginLoans(string subaccount);
        DataTable GetGainLoss(string custodycode, string subaccount, string symbol, string fromDate, string toDate);
        DataTable GetCash4T3(string subaccount);
        DataTable GetDfGroupInfo(string subAccount);
        DataTable GetRightOffList(string subAccount);
        DataTable GetPersonalInfo(string username, string userid);
        DataTable GetAccountInfo(string custodyCode, string custid);
        DataTable GetBankInfo(string afacctno);
        DataTable GetTellerLn0001(string tellerId);
        DataTable GetAuthorizedList(string custodyCode);
        DataTable GetHistoryChangeInfo(string custodyCode, string fromDate, string toDate);

        DataSet getSEOddLot(string afacctno);

        DataSet getSEOddLotInfo(string afacctno);
        

        /// <summary>
        /// Checks a username against a trading password and returns the result as a table, not a
        /// boolean.
        /// </summary>
        DataTable CheckPin(string username, string tradingpassword);
        /// <summary>
        /// qtty is the only integer input in this interface, and the result comes back through
        /// errorcode and message.
        /// </summary>
        void RegisterSell(string afacctno, string symbol, int qtty, string desc, out string errorcode, out string message);
        /// <summary>
        /// History counterpart of getSEOddLotInfo, narrowed by custody code, date range and symbol.
        /// </summary>
        DataSet getHisttorySEOddLotInfo(string custodycd, string afacctno, string fromdate, string todate, string symbol);
    }
}
