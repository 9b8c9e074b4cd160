/*
 * Contract for querying two history tables for a sub-account, each filtered by date range, status
 * and channel.
 */
using System.Data;

namespace ObdaRex.Customers.Services
{
    public interface IAdvancedServices
    {
        DataTable GetShowHistory(string subAccount, string fromDate, string toDate, string status, string channel);
        DataTable GetAdvanceHistory(string subAccount, string fromDate, string toDate, string status, string channel);
    }
}
