/*
 * Contract for cash-in-advance operations. It reads advance info and history as DataTables, and it
 * registers advances, with the outcome reported through out error code and message strings.
 */
using System.Data;

namespace ObdaRex.Account.Services
{
    public interface IAdvancedServices
    {
        DataTable GetCashInAdvanceInfo(string subAccount);

        void RegisAdvance(string afacctno, string txdate, string duedate, decimal advamt, decimal feeamt, decimal advdays, decimal maxamt,
                    string desc, out string errCode, out string errMessage);

        DataTable GetAdvanceHistory(string subAccount, string custodyCode, string status, string fromDate, string toDate, string channel);

        DataTable GetAllocateAdvancePayment(string subaccount, string amount);
        void MobileAdvancePayment(string subaccount, double amount, double fee, out string errCode, out string errMessage);

        /// <summary>
        /// Takes every amount as a string, unlike RegisAdvance, which takes decimals. It also puts
        /// via after the out parameters, so callers must keep that order.
        /// </summary>
        void CreateCashInAdvance(
            string pv_afacctno,
            string pv_txdate,
            string pv_duedate,
            string pv_advamt, // as string
            string p_feeamt,
            string p_advdays,
            string p_maxamt,
            string p_desc,
            string p_ADVPURPOSE,
            out string errCode,
            out string errMessage,
            string via
        );
    }
}
