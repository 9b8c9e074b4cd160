/*
 * Contract for cash and securities transfers between sub-accounts and to banks. Lookups return
 * DataTable or DataSet results, while actions are void and report their outcome through out error
 * code and message strings. Amounts are mostly doubles, but the fee queries take amount as a
 * string, and TransferSecurities takes price as a decimal with quantities as strings, so callers
 * convert at each call.
 */
using System.Data;

namespace ObdaRex.Account.Services
{
    public interface ITransferServices
    {
        double GetAvailableAmount(string subAccount);

        DataSet GetCustomerInformation(string custodyCode);

        void CashTransferInternal(string senderSubAccount, string receiveSubAccount, double amount, string description,
                                    out string errorCode, out string errorMessage);

        /// <summary>
        /// The caller passes in the fee, VAT and iorofee together with the amount; this signature
        /// does not compute them.
        /// </summary>
        void CashTransferExternal(string account, string bankId, string beneficiaryBank, string beneficiaryAccount, string beneficiaryName,
                                                string beneficiaryIdCode, double amount, double fee, double vat, double iorofee, string description,
                                                out string errorCode, out string errorMessage);

        void RevertExternalTransfer(string txnum, string txdate, string desc, out string errorCode, out string errorMessage);
        /// <summary>
        /// Takes order data, IP and MAC address as strings and reports through the same error pair.
        /// </summary>
        void LogODAuth(string p_orderid, string p_acctno, string p_codeid, string p_otauthtype, string p_ipaddress, string p_orderdata,
                string p_macaddress, out string errorCode, out string errorMessage);


        /// <summary>
        /// The two GetHistory overloads differ in filtering: this one filters by sub-account and
        /// date range only, and the next adds custody code and status.
        /// </summary>
        DataSet GetHistory(string subAccount, string fromDate, string toDate);

        DataSet GetHistory(string custodyCode, string subAccount, string fromDate, string toDate, string status);

        DataTable GetTranferHistory(string custodyCode, string subAccount, string fromDate, string toDate, string status);

        DataTable GetDestinationTransferAccountList(string subAccount);

        DataTable GetBankName(string name);

        DataTable GetBankBranch(string bankNo);

        /// <summary>
        /// Register, edit and delete of beneficiary entries share pType, pAfacctno, pCiacctno and
        /// pBankacc. The edit also takes the old ciacctno and bank account values.
        /// </summary>
        void CashTransferRegister(
                        string pType, string pAfacctno, string pCiacctno, string pCiname, string pBankacc,
                        string pBankacname, string pBankname, string pCityef,
                        string pCitybank, string pBankid, string pBankorgno,
                        out string pErrCode, out string pErrMessage);

        DataTable GetBankOrgNo(string bankinfo);

        void DeleteCashTransferRegister(string pType, string pAfacctno, string pCiacctno, string pBankacc, out string pErrCode, out string pErrMessage);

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

        DataTable GetInternalTransferFee(string fromsubaccount, string tosubaccount, string amount);
        DataTable GetBankTransferFee(string amount, string bankno);

        DataTable GetTransferSecurties(string subaccount);
        void TransferSecurities(string senSubAccount, string recSubAccount, string symbol, string quantity, string blockquantity, decimal price,
                                out string errCode, out string errMessage);

        DataTable InternalTransferList(string custid);

        DataTable ExternalTransferList(string subaccount);

        DataTable GetAllTransferlist(string subaccount);

        DataTable GetCiAccount(string custodycode, string subaccount);


        /// <summary>
        /// Returns the receive amount, fee and VAT as strings through out parameters, together with
        /// the error pair. It takes fee as a string even though amount is a double.
        /// </summary>
        void CheckCashTransfer(
                                string account, string type, double amount, string toaccount, string fee, string feetype,
                                out string receiveamount, out string feeamt, out string vatamt, out string errorCode, out string errorMessage);

        DataTable Getstockavaiable(string subaccount, string symbol);

        DataTable GetCiTransferAmount(string subaccount, string type);

        void GetTransferTime(string type, out string errorCode, out string errorMessage);
        #region OTP SMS/Email
        /// <summary>
        /// Unlike the IAccountServices versions, these OTP calls return nothing, and checkOTP takes
        /// Via after its out parameters and has no isSaveSMS argument.
        /// </summary>
        void GetOTPSMSEMAILWEB(string Username, string SubAccount, string Otauthtype, string Via, out string errorCode, out string errorMessage);
        void checkOTP(string Username, string Pin, out string errorCode, out string errorMessage, string Via);
        #endregion OTP SMS/Email
    }
}
