/*
 * Contract returning cash loan rows for an account over a date range.
 */
using System.Data;

namespace ObdaRex.Customers.Services
{
    public interface IQueryCashLoanServices
    {
        DataTable GetCashLoan(string custodyCode, string subAccount, string fromDate, string toDate);
    }
}
