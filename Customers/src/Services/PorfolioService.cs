/*
 * Sends portfolio, basket, asset and transaction queries to named back-office packages under the
 * HT4B schema through the injected adapter. Each method builds an array of parameter names and an
 * array of values in the same order, then passes both, unchanged and unchecked, to a single
 * adapter call. The report-style methods also pass a third array giving a type for each parameter.
 * The adapter set in the constructor is the only state, and every call shares it.
 */
using ObdaRex.Infrastructure.Interface.Services;
using System.Data;

namespace ObdaRex.Customers.Services
{
    public class PorfolioService : IPortfolioService
    {
        public PorfolioService(IObdaRexAdapter obdaRexAdapter)
        {
            ObdaRexAdapter = obdaRexAdapter;
        }

        /// <summary>
        /// Every query method goes through this adapter; being protected with a setter, a subclass
        /// can replace it after construction.
        /// </summary>
        protected IObdaRexAdapter ObdaRexAdapter { get; set; }

        public DataTable GetPortfolio(string custodyCode, string subAccount)
        {
            string package = "GET_OPEN_PORTFOLIOS";
            string schema = "HT4B";
            // Names and values pair by index, so CUSTODYCD gets custodyCode and AFACCTNO gets
            // subAccount; arguments are not checked for null or empty.
            string[] lstParams = { "CUSTODYCD", "AFACCTNO" };
            string[] lstValues = { custodyCode, subAccount };
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(package, schema,
                                                                      lstParams, lstValues);
        }

        public DataTable GetStockSold(string subAccount, string custodyCode, string symbol)
        {
            string package = "GET_CLOSED_PORTFOLIOS";
            string schema = "HT4B";
            string[] lstParams = { "CUSTODYCD", "AFACCTNO", "SYMBOL" };
            // The method takes subAccount first, but the arrays put custodyCode first so each
            // value sits at the same index as its name.
            string[] lstValues = { custodyCode, subAccount, symbol };

            return ObdaRexAdapter.GetDataFromBoReturnDataTable(package, schema,
                                                                      lstParams, lstValues);
        }
        public DataTable GetTotalStocks(string custodyCode, string subAccount)
        {
            string package = "GET_ALL_PORTFOLIOS";
            string schema = "HT4B";
            // The two names appear three times, and the value array repeats the two arguments in
            // the same order so all six positions stay paired.
            string[] lstParams = { "CUSTODYCD","AFACCTNO","CUSTODYCD","AFACCTNO","CUSTODYCD","AFACCTNO" };
            string[] lstValues = { custodyCode, subAccount, custodyCode, subAccount, custodyCode, subAccount };

            return ObdaRexAdapter.GetDataFromBoReturnDataTable(package, schema,
                                                                      lstParams, lstValues);
        }

        public DataTable GetTransactionLog(string custodyCode, string subAccount,
                                           string symbol, string fromDate, string toDate)
        {
            string package = "GET_TRADE_DIARY";
            string schema = "HT4B";
            // The five names are listed twice and the values are repeated in step; reordering one
            // array without the other would send values under the wrong names.
            string[] lstParams = { "CUSTODYCD", "AFACCTNO", "SYMBOL", "F_DATE", "T_DATE",
                                     "CUSTODYCD", "AFACCTNO", "SYMBOL", "F_DATE", "T_DATE"
                                 };
            // Dates stay as the caller's strings; no parsing or format check happens here.
            string[] lstValues = { custodyCode, subAccount, symbol, fromDate, toDate,
                                     custodyCode, subAccount, symbol, fromDate, toDate
                                 };

            return ObdaRexAdapter.GetDataFromBoReturnDataTable(package, schema,
                                                                      lstParams, lstValues);
        }

        public DataTable GetTotalAssets(string subAccount)
        {
            string package = "GET_NET_ASSET";
            string schema = "HT4B";
            string[] lstParams = { "AFACCTNO" };
            string[] lstValues = { subAccount };
            // Report calls take a third array with one type per parameter name, here a single
            // VARCHAR2 for AFACCTNO.
            string[] lstTypes = { "VARCHAR2" };

            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(package, schema,
                                                                     lstParams, lstValues, lstTypes);
        }
        
        public DataTable GetBasketDetail(string basket)
        {
            string package = "GET_BASKET_DETAIL";
            string schema = "HT4B";
            string[] lstParams = { "BASKETID" };
            string[] lstValues = { basket };

            return ObdaRexAdapter.GetDataFromBoReturnDataTable(package, schema,
                                                                      lstParams, lstValues);
        }


        public System.Data.DataSet GetBasket()
        {
            // Takes no parameters, so empty name and value arrays are passed, and it returns the
            // adapter's whole DataSet rather than a single table.
            return ObdaRexAdapter.GetDataFromBoReturnDataSet("GET_BASKETS", "HT4B", new string[] { }, new string[] { });
        }


        public DataTable GetCashTransaction(string fromDate, string toDate, string custodyCode, string subAccount, string dateType)
        {
            string package = "GET_CI_TRANSACTION_DETAIL";
            string schema = "HT4B";
            string[] lstParams = { "F_DATE", "T_DATE", "PV_CUSTODYCD", "PV_AFACCTNO", "PV_DATETYPE" };
            string[] lstValues = { fromDate, toDate, custodyCode, subAccount, dateType };
            // Five types for the five names; all are VARCHAR2, so the dates, codes and dateType
            // are all sent as text.
            string[] lstTypes = { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" };

            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(package, schema,
                                                                     lstParams, lstValues, lstTypes);
        }
        public DataTable GetStockTransaction(string fromDate, string toDate, string custodyCode, string subAccount, string symbol, string dateType)
        {
            string package = "GET_SE_TRANSACTION_DETAIL";
            string schema = "HT4B";
            string[] lstParams = { "F_DATE", "T_DATE", "PV_CUSTODYCD", "PV_AFACCTNO", "SYMBOL", "PV_DATETYPE" };
            string[] lstValues = { fromDate, toDate, custodyCode, subAccount, symbol, dateType };
            // Six types matching the six names, with SYMBOL in the fifth position as in both other
            // arrays.
            string[] lstTypes = { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" };

            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(package, schema, lstParams, lstValues, lstTypes);
        }
    }
}
