/*
 * Fetches loan information for one custody code and sub-account over a date range by passing the
 * GET_LOAN_INFO package, the HT4B schema and four name/value pairs to the injected adapter, and
 * returns its table as is.
 */
using ObdaRex.Infrastructure.Interface.Services;
using System.Data;

namespace ObdaRex.Customers.Services
{
    internal class QueryCashLoanService : IQueryCashLoanServices
    {
        public QueryCashLoanService(IObdaRexAdapter obdaRexAdapter)
        {
            ObdaRexAdapter = obdaRexAdapter;
        }

        protected IObdaRexAdapter ObdaRexAdapter { get; set; }

        public DataTable GetCashLoan(string custodyCode, string subAccount, string fromDate, string toDate)
        {
            string package = "GET_LOAN_INFO";
            string schema = "HT4B";
            string[] lstParams = { "CUSTODYCD", "AFACCTNO", "F_DATE", "T_DATE" };
            // Values follow the order of the names, so custodyCode goes to CUSTODYCD and toDate to
            // T_DATE.
            string[] lstValues = { custodyCode, subAccount, fromDate, toDate };

            return ObdaRexAdapter.GetDataFromBoReturnDataTable(package, schema,
                                                                      lstParams, lstValues);
        }
    }
}
