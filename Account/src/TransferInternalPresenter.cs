/*
 * Exposes account-transfer operations to an ITransferInternal view by forwarding each call, with
 * its arguments unchanged, to one of four services taken from the WorkItem's service collection.
 * These cover internal and external cash transfers, fee and balance checks, transfer history,
 * token and OTP validation, PIN checks and code lookups. The presenter keeps no state of its own
 * beyond what the base Presenter holds. Results come back as DataSet or DataTable objects, scalar
 * values, or out parameters that carry an error code and message for the caller to inspect. Each
 * service property looks up its service again on every access instead of storing it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;
using ExtraComponents.Token;
using ObdaRex.Account.Services;
using ObdaRex.Infrastructure.Library;

// ReSharper disable once CheckNamespace
namespace ObdaRex.Account
{
    public class TransferInternalPresenter : Presenter<ITransferInternal>
    {
        /// <summary>
        /// Only runs the base view-ready handling and adds no setup of its own.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Hands closing to the base class's CloseView routine rather than to base.OnCloseView.
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// Fetched from WorkItem.Services on every access, so each presenter method that uses it
        /// performs a fresh lookup.
        /// </summary>
        protected ICommonServices CommonS
        {
            get { return WorkItem.Services.Get<ICommonServices>(); }
        }

        protected ITransferServices TransferServices
        {
            get { return WorkItem.Services.Get<ITransferServices>(); }
        }

        public IValidationServices ValidationServices
        {
            get { return WorkItem.Services.Get<IValidationServices>(); }
        }

        public IAccountServices AccountServices
        {
            get { return WorkItem.Services.Get<IAccountServices>(); }
        }

        /// <summary>
        /// Uses the two-argument GetSubAccounts overload; the method below passes role and func as
        /// extra arguments.
        /// </summary>
        public DataSet GetAccounts(string custodyCode, string tellerId)
        {
            return CommonS.GetSubAccounts(custodyCode, tellerId);
        }

        public DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func)
        {
            return CommonS.GetSubAccounts(custodyCode, tellerId, role, func);
        }

        public string GetIP()
        {
            return CommonS.GetIP();
        }

        public DataTable GetInternalTransferList(string subaccount)
        {
            return TransferServices.GetAllTransferlist(subaccount);
        }

        /// <summary>
        /// The amount is passed as a string here, while the transfer calls take a double, so the
        /// caller formats the value for this lookup.
        /// </summary>
        public DataTable GetInternalTransferFee(string fromaccount, string toaccount, string amount)
        {
            return TransferServices.GetInternalTransferFee(fromaccount, toaccount, amount);
        }

        public Double GetAvailableAmount(string subAccount)
        {
            return TransferServices.GetAvailableAmount(subAccount);
        }

        public DataSet GetCustomerInformation(string custodyCode)
        {
            return TransferServices.GetCustomerInformation(custodyCode);
        }

        /// <summary>
        /// Returns nothing, so the transfer's outcome reaches the caller only through errorCode and
        /// errorMessage.
        /// </summary>
        public void CashTransferInternal(string senderSubAccount, string receiveSubAccount, double amount, string description, out string errorCode, out string errorMessage)
        {
            TransferServices.CashTransferInternal(senderSubAccount, receiveSubAccount, amount, description, out errorCode, out errorMessage);
        }

        /// <summary>
        /// Besides the error pair, hands back the receive amount, fee amount and VAT amount as
        /// strings, all produced by the service from the given account, amount, fee and fee type.
        /// </summary>
        public void CheckCashTransfer(string account, string type, double amount, string toaccount, string fee,
          string feetype, out string receiveamount, out string feeamt, out string vatamt, out string errorCode, out string errorMessage)
        {
            TransferServices.CheckCashTransfer(account, type, amount, toaccount, fee, feetype, out receiveamount, out feeamt, out vatamt, out errorCode, out errorMessage);
        }

        public DataTable GetCiAccount(string custodycode, string subaccount)
        {
            return TransferServices.GetCiAccount(custodycode, subaccount);
        }
        
        public DataTable PermissionType(string module, string custId)
        {
            return ValidationServices.PermissionType(module, custId);
        }

        public TokenProfile GetTokenProfile(string tokenID)
        {
            return ValidationServices.GetTokenProfile(tokenID);
        }

        /// <summary>
        /// InitValidation and DoValidateToken both take a tokenID, channelName and transactionID,
        /// which the caller supplies to each; the second call passes the response in place of a
        /// template message.
        /// </summary>
        public IList<ValidationChallenge> InitValidation(string tokenID, string channelName, string transactionID, string templateMessage)
        {
            return ValidationServices.InitValidation(tokenID, channelName, transactionID, templateMessage);
        }

        public ValidationResult DoValidateToken(string tokenID, string channelName, string transactionID, string response)
        {
            return ValidationServices.DoValidateToken(tokenID, channelName, transactionID, response);
        }

        /// <summary>
        /// Passes the user name and trading password straight to AccountServices and returns its
        /// table untouched.
        /// </summary>
        public DataTable CheckPIN(string SuUsername, string sTradingPassword)
        {
            return AccountServices.CheckPIN(SuUsername, sTradingPassword);
        }

        public DataTable GetCurrentTime()
        {
            return ValidationServices.GetCurrentTime();
        }

        public DataTable GetBankTransferFee(string amount, string bankno)
        {
            return TransferServices.GetBankTransferFee(amount, bankno);
        }

        /// <summary>
        /// Fee, VAT and iorofee are separate doubles, so the caller supplies amounts it has already
        /// worked out, for example from GetBankTransferFee; this method does no calculation itself.
        /// </summary>
        public void CashTransferExternal(string account, string bankId, string beneficiaryBank, string beneficiaryAccount, string beneficiaryName, string beneficiaryIdCode, double amount,
            double fee, double vat, double iorofee, string description, out string errorCode, out string errorMessage)
        {
            TransferServices.CashTransferExternal(account, bankId, beneficiaryBank, beneficiaryAccount, beneficiaryName, beneficiaryIdCode, amount, fee, vat, iorofee,
               description, out errorCode, out errorMessage);
        }

        /// <summary>
        /// All seven values are forwarded as strings, so any formatting of the order data and
        /// addresses happens in the caller.
        /// </summary>
        public void LogODAuth(string p_orderid, string p_acctno, string p_codeid, string p_otauthtype, string p_ipaddress, string p_orderdata
            , string p_macaddress, out string errorCode, out string errorMessage)
        {
            TransferServices.LogODAuth(p_orderid, p_acctno, p_codeid, p_otauthtype, p_ipaddress, p_orderdata,
                p_macaddress, out errorCode, out errorMessage);
        }

        public string GetMacIP()
        {
            return CommonS.GetMacIP();
        }

        public DataSet GetAllCode(string codeType, string codeName)
        {
            return CommonS.GetAllCode(codeType, codeName);
        }

        public DataTable GetONLINEMAXTRF1120_AMT()
        {
            return CommonS.GetONLINEMAXTRF1120_AMT();
        }

        public DataTable GetTranferHistory(string custodyCode, string subAccount, string fromDate, string toDate, string status)
        {
            return TransferServices.GetTranferHistory(custodyCode, subAccount, fromDate, toDate, status);
        }

        public DataTable GetCiTransferAmount(string subaccount, string type)
        {
            return TransferServices.GetCiTransferAmount(subaccount, type);
        }

        public void GetTransferTime(string type, out string errorCode, out string errorMessage)
        {
            TransferServices.GetTransferTime(type, out errorCode, out errorMessage);
        }

        /// <summary>
        /// The transfer to revert is named by Txnum together with Txdate; the result comes back
        /// only through the error outputs.
        /// </summary>
        public void RevertExternalTransfer(string Txnum, string Txdate, string Desc, out string errorCode, out string errorMessage)
        {
            TransferServices.RevertExternalTransfer(Txnum, Txdate, Desc, out errorCode, out errorMessage);
        }
        /// <summary>
        /// Forwards to GetOTPSMSEMAILWEB and passes Via along unchanged, returning the service's
        /// string plus its error code and message.
        /// </summary>
        public string OnGetOTPSMS(string UserName, string SubAccount, string Otauthtype, string Via, out string errorCode, out string errorMessage)
        {
            return AccountServices.GetOTPSMSEMAILWEB(UserName, SubAccount, Otauthtype, Via, out errorCode, out errorMessage);
        }

        /// <summary>
        /// Forwards to checkOTP; isSaveSMS travels as a string, not a bool.
        /// </summary>
        public string OnCheckOTPSMS(string UserName, string Pin, string isSaveSMS, out string errorCode, out string errorMessage)
        {
            return AccountServices.checkOTP(UserName, Pin, isSaveSMS, out errorCode, out errorMessage);
        }

    }
}
