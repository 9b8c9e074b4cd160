/*
 * Looks up rights records for one account, filtered by symbol, status and date range, by passing
 * the GET_RIGHTS_RECORD package, the HT4B schema and six name/value pairs to the injected adapter
 * and returning its table unchanged.
 */
using ObdaRex.Infrastructure.Interface.Services;
using System.Data;

namespace ObdaRex.Customers.Services
{
    public class RightsHistoryService : IRightsHistoryService
    {
        public RightsHistoryService(IObdaRexAdapter obdaRexAdapter)
        {
            ObdaRexAdapter = obdaRexAdapter;
        }

        protected IObdaRexAdapter ObdaRexAdapter { get; set; }

        public DataTable GetRightsHistory(string custodyCode, string subAccount,
                                          string symbol, string status, 
                                          string fromDate, string toDate)
        {
            string package = "GET_RIGHTS_RECORD";
            string schema = "HT4B";
            string[] lstParams = { "CUSTODYCD", "AFACCTNO", "SYMBOL", "STATUS", "F_DATE", "T_DATE" };
            // Each value sits at the same index as its name; status and the dates are passed as
            // given, with no null or format checks.
            string[] lstValues = { custodyCode, subAccount, symbol, status, fromDate, toDate };

            return ObdaRexAdapter.GetDataFromBoReturnDataTable(package, schema,
                                                                      lstParams, lstValues);
        }
    }
}
