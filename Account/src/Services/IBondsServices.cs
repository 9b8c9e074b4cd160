/*
 * Contract for bond-to-share conversion: list holdings, show history by date range, and register a
 * conversion quantity with out error results.
 */
using System.Data;
namespace ObdaRex.Account.Services
{
    public interface IBondsServices
    {
        DataTable GetBondsToSharesList(string custodyCode, string subAccount);

        DataTable ShowHistory(string subAccount, string fromDate, string toDate);

        void RegisterConvertBond(string cashautoid, string subaccount, decimal quantity, string desc, out string errcode, out string errmessage);
    }
}
