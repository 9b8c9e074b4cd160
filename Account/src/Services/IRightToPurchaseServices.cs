/*
 * Contract for rights purchases. Registration takes quantity as a decimal but amount as a double,
 * and reports its outcome through out error strings.
 */
using System.Data;

namespace ObdaRex.Account.Services
{
    public interface IRightToPurchaseServices
    {
        DataTable GetRightOffList(string subAccount);

        DataTable GetHistory(string custodyCode, string subAccount, string fromDate, string toDate);

        void RegisterRighPurchase(string camasid, string account, decimal quantity,
                                        double amount, string desc, out string errCode, out string errMessage);
    }
}
