/*
 * Contract for account-level queries and updates. Lookups return DataTable rows keyed by username,
 * custody code, customer id or sub-account. Most updates report their outcome through paired out
 * errorCode and errorMessage strings instead of a return value. Date arguments are plain strings,
 * so their format is fixed by whatever implements the contract.
 */
using System.Data;

namespace ObdaRex.Account.Services
{
    public interface IAccountServices
    {
        DataTable GetPersonalInfo(string username);

        DataTable CheckSMSPass(string custodyCode, string pin);

        DataTable CheckLoginPass(string SuUsername, string sPassword);

        DataTable CheckPIN(string SuUsername, string sTradingPassword);

        DataTable GetChangeInfoHistory(string custodyCode, string fromDate, string toDate);

        DataTable GetLoginHistory(string userid, string fromdate, string todate);

        void UpdatePassOnline(string username, string passtype, string password, out string errorCode, out string errorMessage);

        /// <summary>
        /// UpdateSMSPass is the only update here without error outputs, so callers cannot read a
        /// result from it.
        /// </summary>
        void UpdateSMSPass(string pin, string username);

        void UpdatePersonalInfo(string custodyCode, string custodyID, string address, string phone, string mobile, string mobilesms,
                                string coAddress, string cophone, string email, string desc, out string errorCode, out string errorMessage);

        DataTable GetPersonalInfo01(string custid);

        DataTable GetAfAccountInfo(string subaccount);

        #region OTP SMS/Email
        string GetOTPSMSEMAILWEB(string UserName, string SubAccount, string Otauthtype, string Via, out string errorCode, out string errorMessage);

        /// <summary>
        /// Returns a string and also fills the error pair; isSaveSMS is passed as a string, not a
        /// bool.
        /// </summary>
        string checkOTP(string UserName, string Pin, string isSaveSMS, out string errorCode, out string errorMessage);

        void checkTranTime(string trantype, out string errorcode, out string errormessage);
        #endregion OTP SMS/Email
    }
}
