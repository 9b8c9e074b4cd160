/*
 * Presents the change-contact-info screen by forwarding each request to account or validation
 * services looked up from the presenter's WorkItem. Lookups, PIN, OTP and token checks, and the
 * update all return the service's tables, objects, strings or out error codes unchanged. The
 * presenter keeps no state of its own and enforces no order between these calls.
 */
using System.Collections.Generic;
using System.Data;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Account.Services;
using ObdaRex.Infrastructure.Interface.Services;
using ExtraComponents.Token;
using ObdaRex.Infrastructure.Library;

namespace ObdaRex.Account
{
    /// <summary>
    /// Generic base binds this presenter to an IChangeContactInfo view.
    /// </summary>
    public class ChangeContactInfoPresenter : Presenter<IChangeContactInfo>
    {
        #region View Model

        public override void OnViewReady()
        {
            base.OnViewReady();           
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        #endregion

        #region Data Model

        /// <summary>
        /// Each read looks the service up again in WorkItem.Services rather than caching it.
        /// </summary>
        protected IAccountServices AccountServices
        {
            get { return WorkItem.Services.Get<IAccountServices>(); }
        }

        protected IValidationServices ValidationServices
        {
            get { return WorkItem.Services.Get<IValidationServices>(); }
        }

        /// <summary>
        /// Looks personal info up by username, while the next method looks it up by customer id
        /// through a separate service call.
        /// </summary>
        public DataTable GetPersonalInfo(string username)
        {
            return AccountServices.GetPersonalInfo(username);
        }
        public DataTable GetPersonalInfo01(string custid)
        {
            return AccountServices.GetPersonalInfo01(custid);
        } 

        /// <summary>
        /// errorCode and errorMessage are filled by AccountServices and passed back without being
        /// checked here.
        /// </summary>
        public void UpdatePersonalInfo(string custodyCode, string custodyID, string address, string phone, string mobile, string mobilesms
            , string coAddress, string cophone, string email, string sex, string birthdate, string desc
            , out string errorCode, out string errorMessage)
        {
            AccountServices.UpdatePersonalInfo(custodyCode, custodyID, address, phone, mobile, mobilesms, coAddress, cophone, email, desc,out errorCode, out errorMessage);
        }

        public DataTable CheckPIN(string SuUsername, string sTradingPassword)
        {
            return AccountServices.CheckPIN(SuUsername, sTradingPassword);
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
        /// Returns the challenges the validation service issues for this token, channel and
        /// transaction.
        /// </summary>
        public IList<ValidationChallenge> InitValidation(string tokenID, string channelName, string transactionID, string templateMessage)
        {

            return ValidationServices.InitValidation(tokenID, channelName, transactionID, templateMessage);
        }

        /// <summary>
        /// Takes the same tokenID, channelName and transactionID parameters as InitValidation, plus
        /// the user's response.
        /// </summary>
        public ValidationResult DoValidateToken(string tokenID, string channelName, string transactionID, string response)
        {
            return ValidationServices.DoValidateToken(tokenID, channelName, transactionID, response);
        }

        /// <summary>
        /// OTAuthtype and via go unchanged to GetOTPSMSEMAILWEB, and its string result is returned
        /// as is.
        /// </summary>
        public string OnGetSMSOTP(string UserName,string SubAccount, string OTAuthtype, string via, out string errorCode, out string errorMsg)
        {
            return AccountServices.GetOTPSMSEMAILWEB(UserName, SubAccount, OTAuthtype, via, out errorCode, out errorMsg);
        }

        /// <summary>
        /// isSaveSMS is passed on as a string, not a bool.
        /// </summary>
        public string OnCheckOTP(string UserName, string Pin, string isSaveSMS, out string errorCode, out string errorMessage)
        {
            return AccountServices.checkOTP(UserName, Pin, isSaveSMS, out errorCode, out errorMessage);
        }

        #endregion
    }
}
