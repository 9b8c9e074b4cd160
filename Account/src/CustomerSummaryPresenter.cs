/*
 * Gives the customer summary view its personal data and the update of its contact fields. It also
 * offers the calls used to confirm a change: the permission type for a module, the trading PIN
 * check, and the token profile, challenge and response checks. Account calls go to
 * IAccountServices and validation calls to IValidationServices, each fetched from the WorkItem
 * whenever used, so the presenter holds no state of its own.
 */
using System.Collections.Generic;
using System.Data;
using ObdaRex.Account.Services;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;
using ExtraComponents.Token;

namespace ObdaRex.Account
{
    /// <summary>
    /// Presenter of the customer summary screen; its confirm dialog checks the PIN or token code
    /// here before a change of mobile number or e-mail.
    /// </summary>
    public class CustomerSummaryPresenter : Presenter<ICustomerSummary>
    {
        protected IAccountServices AccountServices
        {
            get { return WorkItem.Services.Get<IAccountServices>(); }
        }

        protected IValidationServices ValidationServices
        {
            get { return WorkItem.Services.Get<IValidationServices>(); }
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        public DataTable GetPersonalInfo(string username)
        {
            return AccountServices.GetPersonalInfo(username);
        }

        public void UpdatePersonalInfo(string custodyCode, string custodyID, string address, string phone, string mobile, string mobilesms,
            string coAddress, string cophone, string email, string desc, out string errorCode, out string errorMessage)
        {
            // The outcome of the update comes back only through errorCode and errorMessage, passed
            // straight through from the service.
            AccountServices.UpdatePersonalInfo(custodyCode, custodyID, address, phone, mobile, mobilesms, coAddress, cophone, email, desc, out errorCode, out errorMessage);
        }

        public DataTable PermissionType(string module, string custId)
        {
            return ValidationServices.PermissionType(module, custId);
        }

        public TokenProfile GetTokenProfile(string tokenID)
        {
            return ValidationServices.GetTokenProfile(tokenID);
        }

        public IList<ValidationChallenge> InitValidation(string tokenID, string channelName, string transactionID, string templateMessage)
        {
            return ValidationServices.InitValidation(tokenID, channelName, transactionID, templateMessage);
        }

        public DataTable CheckPIN(string SuUsername, string sTradingPassword)
        {
            // The password text is passed on unchanged, so any hashing is up to the caller.
            return AccountServices.CheckPIN(SuUsername, sTradingPassword);
        }

        public ValidationResult DoValidateToken(string tokenID, string channelName, string transactionID, string response)
        {
            // Returns the service's ValidationResult as is; judging resultCode is left to the
            // caller.
            return ValidationServices.DoValidateToken(tokenID, channelName, transactionID, response);
        }
    }
}
