/*
 * Contract for two sub-account lookups, each returning a DataTable.
 */
using System.Data;

namespace ObdaRex.Account.Services
{
    public interface ICustomerInfoServices
    {
        DataTable GetTransferToBankInfo(string subAccount);

        DataTable InternalTransfer(string subAccount);
    }
}
