/*
 * Reads customer account data from the back office. Each method packs its arguments into a
 * parameter-name array and a same-length value array, then hands both, with a procedure name, to
 * the shared adapter. It returns whatever DataTable the adapter gives back. Most calls go through
 * ExecuteBoReportReturnDataTable, which also takes one type name per parameter, all VARCHAR2 here.
 * GetOrderMatchedList and GetMarginList use GetDataFromBoReturnDataTable, which takes no types. No
 * argument is checked or reformatted, so dates and codes reach the procedures exactly as passed.
 */
using ObdaRex.Infrastructure.Interface.Services;
using System.Data;

namespace ObdaRex.Customers.Services {
    /// <summary>
    /// The adapter set in the constructor has to be in place before any query method runs, because
    /// every method calls straight through it.
    /// </summary>
    public class CustomerServices : CommonServices , ICustomerServices {
        public CustomerServices(IObdaRexAdapter obdaRexAdapter) {
            this.ObdaRexAdapter = obdaRexAdapter;
        }
        public DataTable GetCashInvestmentInfo(string custodyCode, string subAccount) {
            string[] paramNames = { "CUSTODYCD", "AFACCTNO" };
            // Values pair with the names above by position, so both arrays must be reordered
            // together.
            string[] paramValues = { custodyCode, subAccount };
            // The type array holds one VARCHAR2 per parameter, so adding a parameter means
            // extending all three arrays.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable("GETCIACCOUNT", "CI", paramNames, paramValues,new string[]{"VARCHAR2","VARCHAR2"});
        }

        public DataTable GetSecuritiesInfo(string custodyCode, string subAccount) {
            string[] paramNames = { "CUSTODYCD", "AFACCTNO" };
            string[] paramValues = { custodyCode, subAccount };
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable("GETSEINFOBYCUSTODYCD", "SE", paramNames, paramValues,new string[]{"VARCHAR2","VARCHAR2"});
        }
        /// <summary>
        /// Description: Get my portfolios by cusodycode, subaccount, fromdate, todate, symbol, portfolio type
        /// </summary>
        /// <param name="custodyCode"></param>
        /// <param name="subAccount"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="symbol"></param>
        /// <param name="portfolioType"></param> A: All, W: Withdraw
        /// <returns></returns>
        public DataTable GetPortfolio(string custodyCode, string subAccount, string fromDate, string toDate, string symbol, string portfolioType) {
            string[] paramNames = { "CUSTODYCD", "AFACCTNO", "F_DATE", "T_DATE", "SYMBOL", "GETTYPE" };
            // GETTYPE receives portfolioType exactly as given. Nothing here limits it to
            // particular codes.
            string[] paramValues = { custodyCode, subAccount, fromDate, toDate, symbol, portfolioType };
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable("GET_OPEN_PORTFOLIOS", "SE", paramNames, paramValues,new string[]{"VARCHAR2","VARCHAR2","VARCHAR2","VARCHAR2","VARCHAR2","VARCHAR2"});
        }
        /// <summary>
        /// Description: Get order matched list
        /// </summary>
        /// <param name="custodyCode"></param>
        /// <param name="subAccount"></param>
        /// <param name="symbol"></param>
        /// <param name="executeType"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <returns></returns>
        public DataTable GetOrderMatchedList(string custodyCode, string subAccount, string symbol, string executeType, string fromDate, string toDate) {
            string[] paramNames = { "CUSTODYCD", "AFACCTNO", "SYMBOL", "EXECTYPE", "F_DATE", "T_DATE" };
            // Values are built inline in the same order as paramNames, and this adapter call takes
            // no type list.
            return this.ObdaRexAdapter.GetDataFromBoReturnDataTable("GET_DEAL_RECORD", "HT4B", paramNames, new string[] { custodyCode, subAccount, symbol, executeType, fromDate, toDate });
        }
        // for subscribe, start
        public DataTable GetSecbasketAf(string subaccount) {
            string[] paramNames = { "pv_strAFACCTNO" };
            // Parameter names use a pv_str prefix rather than the bare names of the other methods,
            // because each method's names belong to its own procedure.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable("PR_GETSECBASKET_AF", "HT4B", paramNames, new string[] { subaccount }, new string[] { "VARCHAR2" });
        }

        public DataTable GetSecbasket(string basketid) {
            string[] paramNames = { "pv_strBASKETID" };
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable("PR_GETSECBASKET", "HT4B", paramNames, new string[] { basketid }, new string[] { "VARCHAR2" });
        }
        // for subscribe, end
        /// <summary>
        /// For margin list screen
        /// </summary>
        /// <param name="subaccount"></param>
        /// <returns></returns>
        public DataTable GetMarginList(string subaccount) {
            string[] paramNames = { "PV_AFACCTNO" };
            // The second argument is BOData, not the HT4B, CI or SE used by the other calls, and
            // no type list is passed.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GETSEMARGINLIST", "BOData", paramNames, new string[] { subaccount });
        }
    }
}
