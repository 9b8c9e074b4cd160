/*
 * Contract returning rights history for an account, filtered by symbol, status and a date range.
 */
using System.Data;

namespace ObdaRex.Customers.Services
{
    public interface IRightsHistoryService
    {
        DataTable GetRightsHistory(
            string custodyCode,
            string subAccount,
            string symbol,
            string status,
            string fromDate,
            string toDate
            );
    }
}
