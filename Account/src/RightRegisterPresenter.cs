/*
 * Gives a right-to-purchase registration view one object through which it reaches several back-end
 * services: right-offer lists and history, registration, account and sub-account lookups, token,
 * PIN and OTP checks, available balance, authorization logging, and transaction-time checks. Each
 * service is looked up from the work item's service collection whenever its property is read, and
 * the presenter holds no fields. Its data methods pass their arguments on and return the service's
 * result unchanged. Methods with out parameters hand the service's error code and message straight
 * back to the caller.
 */
using System.Collections.Generic;
using System.Data;
using ObdaRex.Infrastructure.Library;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.Account.Services;
using ExtraComponents.Token;

namespace ObdaRex.Account
{
    public class RightRegisterPresenter : Presenter<IRightRegister>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// Resolved anew on each read rather than cached, like the other service properties below.
        /// </summary>
        protected IRightToPurchaseServices Services
        {
            get { return this.WorkItem.Services.Get<IRightToPurchaseServices>(); }
        }
        public ITransferServices TransferServices
        {
            get { return this.WorkItem.Services.Get<ITransferServices>(); }
        }
        public IValidationServices ValidationServices
        {
            get { return this.WorkItem.Services.Get<IValidationServices>(); }
        }
        public IAccountServices AccountServices
        {
            get { return this.WorkItem.Services.Get<IAccountServices>(); }
        }

        public DataTable GetRightOffList(string subAccount)
        {
            return Services.GetRightOffList(subAccount);
        }
        public DataTable GetHistory(string custodyCode, string subAccount, string fromDate, string toDate)
        {
            return Services.GetHistory(custodyCode, subAccount, fromDate, toDate);
        }
        /// <summary>
        /// The method returns nothing, so the out values set by the service are the only signal of
        /// whether the registration succeeded, and the caller must inspect them.
        /// </summary>
        public void RegisterRighPurchase(string camasid, string account, decimal quantity, double amount, string desc, out string errorCode, out string errorMessage)
        {
            Services.RegisterRighPurchase(camasid, account, quantity, amount, desc, out errorCode, out errorMessage);
        }

        protected ICommonServices CommonS
        {
            get { return this.WorkItem.Services.Get<ICommonServices>(); }
        }
        /// <summary>
        /// Calls the two-argument GetSubAccounts overload of the common services, so despite its
        /// name it returns the sub-account data set for the custody code and teller.
        /// </summary>
        public DataSet GetAccounts(string custodyCode, string tellerId)
        {
            return CommonS.GetSubAccounts(custodyCode, tellerId);
        }
        /// <summary>
        /// Narrows the same lookup by role and function through the four-argument overload.
        /// </summary>
        public DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func)
        {
            return CommonS.GetSubAccounts(custodyCode, tellerId, role, func);
        }

        public DataTable PermissionType(string module, string custId)
        {
            return this.ValidationServices.PermissionType(module, custId);
        }
        public TokenProfile GetTokenProfile(string tokenID)
        {
            return this.ValidationServices.GetTokenProfile(tokenID);
        }
        public IList<ValidationChallenge> InitValidation(string tokenID, string channelName, string transactionID, string templateMessage)
        {
            return this.ValidationServices.InitValidation(tokenID, channelName, transactionID, templateMessage);
        }
        public ValidationResult DoValidateToken(string tokenID, string channelName, string transactionID, string response)
        {
            return this.ValidationServices.DoValidateToken(tokenID, channelName, transactionID, response);
        }
        public DataTable CheckPIN(string SuUsername, string sTradingPassword)
        {
            return this.AccountServices.CheckPIN(SuUsername, sTradingPassword);
        }
        public DataTable GetCurrentTime()
        {
            return this.ValidationServices.GetCurrentTime();
        }

        public double GetAvailableAmount(string subAccount)
        {
            return TransferServices.GetAvailableAmount(subAccount);
        }

        /// <summary>
        /// Otauthtype and Via go to the service unchanged, and the returned string and both out
        /// values come back exactly as the service gives them.
        /// </summary>
        public string OnGetOTPSMS(string UserName, string SubAccount, string Otauthtype, string Via, out string errorCode, out string errorMessage)
        {
            return AccountServices.GetOTPSMSEMAILWEB(UserName, SubAccount, Otauthtype, Via, out  errorCode, out  errorMessage);

        }
        public string OnCheckOTPSMS(string UserName, string Pin, string isSaveSMS, out string errorCode, out string errorMessage)
        {
            return AccountServices.checkOTP(UserName, Pin, isSaveSMS, out  errorCode, out  errorMessage);
        }

        /// <summary>
        /// Records an order-authorization entry through the transfer services, and reports the
        /// outcome only through the out values.
        /// </summary>
        public void LogODAuth(string p_orderid, string p_acctno, string p_codeid, string p_otauthtype, string p_ipaddress, string p_orderdata, string p_macaddress, out string errorCode, out string errorMessage)
        {
            TransferServices.LogODAuth(p_orderid, p_acctno, p_codeid, p_otauthtype, p_ipaddress,
                               p_orderdata, p_macaddress, out errorCode, out errorMessage);
        }
        public string GetMacIP()
        {
            return CommonS.GetMacIP();
        }

        public string GetIP()
        {
            return CommonS.GetIP();
        }
        /// <summary>
        /// Returns nothing: whether this transaction type is allowed at the current time is
        /// reported only through errorcode and errormessage.
        /// </summary>
        public void OnCheckTranTime(string trantype, out string errorcode, out string errormessage)
        {
            AccountServices.checkTranTime(trantype, out errorcode, out errormessage);
        }
    }
}
