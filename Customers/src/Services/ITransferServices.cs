/*
 * Contract for cash transfers and the lookups around them: balances, customer and bank details,
 * history, and a register of transfer destinations that can be added, edited and deleted. Transfer
 * methods take amounts as double and return a string. Register changes return nothing and report
 * their result through an out error code and message.
 */
using System.Data;

namespace ObdaRex.Customers.Services
{
    public interface ITransferServices
    {
        double GetAvailableAmount(string subAccount);
        DataSet GetCustomerInformation(string custodyCode);
        /// <summary>
        /// Takes an ID code together with the custody code, unlike GetCustomerInformation, which
        /// needs only the custody code.
        /// </summary>
        DataSet CheckCustomerInformation(string idCode, string custodyCode);
        string CashTransferInternal(string senderSubAccount, string receiveSubAccount, double amount, string description);
        string CashTransferExternal(
            string account,
            string bankId,
            string beneficiaryBank,
            string beneficiaryAccount,
            string beneficiaryName,
            string beneficiaryIdCode,
            double amount,
            double fee,
            double vat,
            string description
        );
        /// <summary>
        /// Differs from CashTransferExternal in naming the beneficiary by ID card details and city
        /// fields instead of a beneficiary account, and it has no fee or VAT inputs.
        /// </summary>
        string CashTransferExternalWithIDcard(
           string subAccount,
           string beneficiaryName,
           string beneficiaryIdCode,
           string beneficiaryIdDate,
           string beneficiaryIdPlace,
           string beneficiaryBank,
           string p_CITYBANK,
           string p_CITYEF,
           double amount,
           string description
       );
        DataTable GetDestinationTransferAccountList(string subAccount);
        DataSet GetHistory(string subAccount,string fromDate, string toDate);
        /// <summary>
        /// Overload that adds custody code and status to the three-argument version above.
        /// </summary>
        DataSet GetHistory(string custodyCode, string subAccount, string fromDate, string toDate,string status);
        DataTable GetTranferHistory(string custodyCode, string subAccount,string status,string channel, string fromDate, string toDate);
        DataTable GetBankName(string name);
        DataTable GetBankBranch(string bankNo);
        void CashTransferRegister(
            string pType,
            string pAfacctno,
            string pCiacctno,
            string pCiname,
            string pBankacc,
            string pBankacname,
            string pBankname,
            string pCityef,
            string pCitybank,
            string pBankid,
            string pBankorgno,
            out string pErrCode,
            out string pErrMessage);
        DataTable GetBankOrgNo(string bankinfo);

        void DeleteCashTransferRegister(
         string pType,
         string pAfacctno,
         string pCiacctno,
         string pBankacc,
         out string pErrCode,
         out string pErrMessage);

        /// <summary>
        /// Takes the current receiving account and bank account values alongside pCiacctnoOld and
        /// pBankaccOld, so both the prior and the new values reach the implementation.
        /// </summary>
        void EditCashTransferRegister(
         string pType,
         string pAfacctno,
         string pCiacctno,
         string pCiname,
         string pBankacc,
         string pBankacname,
         string pCiacctnoOld,
         string pBankaccOld,
         out string pErrCode,
         out string pErrMessage);

        DataTable GetOtherUserInfo(string custodyCode);

        DataSet InquiryBankAccountInfo(string accountid);
}
}
