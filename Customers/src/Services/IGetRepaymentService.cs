/*
 * Contract returning repayment rows for a sub-account within a date range.
 */
using System.Data;

namespace ObdaRex.Customers.Services
{
    public interface IGetRepaymentService
    {
        DataTable GetRepayment(string fromDate, string toDate, string subAccount);
    }
}
