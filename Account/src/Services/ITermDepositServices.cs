/*
 * Contract for term deposits and DF deals. It lists withdrawable deposits and product types and
 * reads a balance as a double. Creating, withdrawing, registering and paying return their outcome
 * through out error code and message strings.
 */
using System.Data;

namespace ObdaRex.Account.Services
{
    public interface ITermDepositServices
    {
        DataTable GetTermDepositWithdrawList(string subAccount);

        DataTable GetTermDepositProductType();

        double GetTermDepositBalance(string subAccount);

        /// <summary>
        /// Returns a DataSet rather than a DataTable, so callers may get several result tables from
        /// one call.
        /// </summary>
        DataSet GetTermDepositAccount(string custodyCode, string account);

        DataTable GetDfGroupInfo(string subAccount);

        DataTable GetDetailDfInfor(string subAccount, string groupid);

        void PaidDfDeal(string subaccount, string groupId, double amount, string desc, out string errCode, out string errMessage);

        void CreateTermdeposit(string subaccount, string type, double amount, string auto, string desc, out string errCode, out string errMessage);

        void TermDepositWithdraw(string subaccount, string termdepositcoount, double amount, string desc,
                                        out string errCode, out string errMessage);

        void TermDepositRegister(string subaccount, string termdepositcoount, string desc,
                                        out string errCode, out string errMessage);
    }
}
