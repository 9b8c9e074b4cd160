/*
 * Contract for term deposit queries: the balance comes back as a double and the rest as tables or
 * a DataSet.
 */
using System.Data;

namespace ObdaRex.Customers.Services
{
    public interface ITermDepositServices
    {
        DataTable GetTermDepositWithdrawList(string subAccount, string registerMode);
        DataTable GetTermDepositProductType();
        double GetTermDepositBalance(string subAccount);

        DataSet GetTermDepositAccount(string custodyCode, string account);
    }
}
