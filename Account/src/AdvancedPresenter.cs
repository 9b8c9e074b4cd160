/*
 * Presenter for a cash-in-advance screen that gives its IAdvanced view one place to reach the
 * advance, common, transfer, validation and account services. Each service property looks its
 * service up in the WorkItem's service collection on every access, so the presenter caches nothing
 * and holds no state of its own. Almost every method forwards its arguments unchanged to one
 * service call and either returns that call's result or passes back its error code and message
 * through out parameters without inspecting them. Around the advance calls sit helpers for token
 * challenges, PIN and OTP checks, transaction-time checks and authentication logging.
 */
using System.Collections.Generic;
using ObdaRex.Infrastructure.Interface;
using System.Data;
using ObdaRex.Account.Interface;

using ObdaRex.Account.Services;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.Account.Properties;
using ObdaRex.AppResources;
using ExtraComponents.Token;

namespace ObdaRex.Account
{
    public class AdvancedPresenter : Presenter<IAdvanced>
    {
        /// <summary>
        /// The service is looked up on each access rather than stored, so a service replaced in the
        /// WorkItem is used by the next call.
        /// </summary>
        public IAdvancedServices Services { get { return WorkItem.Services.Get<IAdvancedServices>(); } }
        protected ICommonServices CommonServices { get { return WorkItem.Services.Get<ICommonServices>(); } }

        public ITransferServices TransferServices
        {
            get { return WorkItem.Services.Get<ITransferServices>(); }
        }

        public DataTable GetCashInAdvanceInfo(string subAccount)
        {
            return this.Services.GetCashInAdvanceInfo(subAccount);
        }

        /// <summary>
        /// Amounts and the day count arrive as decimals and dates as strings. The outcome comes
        /// back only through errorCode and errorMessage, so the caller must check them.
        /// </summary>
        public void RegisAdvance(string afacctno, string txdate, string duedate, decimal advamt, decimal feeamt, decimal advdays, decimal maxamt, string desc, out string errorCode, out string errorMessage)
        {
            this.Services.RegisAdvance(afacctno, txdate, duedate, advamt, feeamt, advdays, maxamt, desc, out errorCode, out errorMessage);
        }
        

        /// <summary>
        /// Uses the two-argument GetSubAccounts overload, without the role and function filters
        /// that GetSubAccounts below passes.
        /// </summary>
        public DataSet GetAccounts(string custodyCode, string tellerId)
        {
            return CommonServices.GetSubAccounts(custodyCode, tellerId);
        }
        public DataSet GetSubAccounts(string custodyCode, string tellerId, string role,string func)
        {
            return CommonServices.GetSubAccounts(custodyCode, tellerId, role, func);
        }
        /// <summary>
        /// Reads another customer's details by custody code through the transfer service.
        /// </summary>
        public DataTable GetOtherUserInfo(string custodyCode)
        {
            return TransferServices.GetOtherUserInfo(custodyCode);
        }

        /// <summary>
        /// Only defers to the base class and does no view setup of its own.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();  
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        public IValidationServices ValidationServices
        {
            get { return WorkItem.Services.Get<IValidationServices>(); }
        }

        public IAccountServices AccountServices
        {
            get { return WorkItem.Services.Get<IAccountServices>(); }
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
        /// Pairs with DoValidateToken, which takes the same token, channel and transaction ids plus
        /// the user's response.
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
        /// Returns the service's table rather than a flag, so the caller reads the outcome from its
        /// rows.
        /// </summary>
        public DataTable CheckPIN(string SuUsername, string sTradingPassword)
        {
            return AccountServices.CheckPIN(SuUsername, sTradingPassword);
        }

        public DataTable GetCurrentTime() 
        {
            return ValidationServices.GetCurrentTime();
        }

        public DataSet GetAllCode(string codeType, string codeName)
        {
            return CommonServices.GetAllCode(codeType, codeName);
        }

        /// <summary>
        /// Forwards to GetAdvanceHistory. Custody code, status, date range and channel all travel
        /// as strings in the order the service expects.
        /// </summary>
        public DataTable GetShowHistory(string subAccount, string custodyCode, string status, string fromDate, string toDate, string channel)
        {
            return this.Services.GetAdvanceHistory(subAccount,custodyCode, status, fromDate, toDate, channel);
        }
        public void LogODAuth(string p_orderid, string p_acctno, string p_codeid, string p_otauthtype, string p_ipaddress, string p_orderdata, string p_macaddress, out string errorCode, out string errorMessage)
        {
            TransferServices.LogODAuth(p_orderid, p_acctno, p_codeid, p_otauthtype, p_ipaddress, p_orderdata, p_macaddress, out errorCode, out errorMessage);
        }
        public string GetMacIP()
        {
            return CommonServices.GetMacIP();
        }
        public string GetIP()
        {
            return CommonServices.GetIP();
        }
        /// <summary>
        /// The amount is passed as a string here, while MobileAdvancePayment takes doubles, so the
        /// caller converts between the two forms.
        /// </summary>
        public DataTable GetAllocateAdvancePayment(string subaccount, string amount)
        {
            return this.Services.GetAllocateAdvancePayment(subaccount, amount);
        }
        public void MobileAdvancePayment(string subaccount,double amount,double fee, out string errCode, out string errMessage)
        {
            this.Services.MobileAdvancePayment(subaccount, amount, fee, out errCode, out errMessage);
        }
        /// <summary>
        /// Every amount and count is a string, and via comes last after the out parameters,
        /// matching the service's own parameter order.
        /// </summary>
        public void CreateCashInAdvance(string pv_afacctno, string pv_txdate, string pv_duedate, string pv_advamt,string p_feeamt, string p_advdays, string p_maxamt, string p_desc, string p_ADVPURPOSE, out string errCode, out string errMessage,string via)
        {
            this.Services.CreateCashInAdvance(pv_afacctno, pv_txdate, pv_duedate, pv_advamt,p_feeamt, p_advdays, p_maxamt, p_desc,p_ADVPURPOSE, out errCode, out errMessage, via);
        }

        /// <summary>
        /// The returned string and both error values come straight from
        /// AccountServices.GetOTPSMSEMAILWEB.
        /// </summary>
        public string OnGetOTPSMS(string UserName, string SubAccount, string Otauthtype, string Via, out string errorCode, out string errorMessage)
        {
            return AccountServices.GetOTPSMSEMAILWEB(UserName, SubAccount, Otauthtype, Via, out errorCode, out errorMessage);
        }

        /// <summary>
        /// isSaveSMS is passed through as a string, not a boolean.
        /// </summary>
        public string OnCheckOTPSMS(string UserName, string Pin, string isSaveSMS, out string errorCode, out string errorMessage)
        {
            return AccountServices.checkOTP(UserName, Pin, isSaveSMS, out errorCode, out errorMessage);
        }
        /// <summary>
        /// Reports its result only through the two out values and returns nothing, so callers must
        /// read errorcode to learn the outcome.
        /// </summary>
        public void OnCheckTranTime( string trantype, out string errorcode, out string errormessage)
        {
            AccountServices.checkTranTime(trantype, out errorcode, out errormessage);
        }
    }
}
