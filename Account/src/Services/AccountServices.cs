/*
 * Forwards account requests to back-office functions through the IObdaRexAdapter given at
 * construction, which is the only state the class holds. These requests cover personal data,
 * password and PIN checks and changes, histories, OTP handling and a transaction-time check. Read
 * methods return the adapter's DataTable as is. Write methods hand parallel name, value, type and
 * flag arrays to ExecBoFunction, parse its JSON reply into a string dictionary, and copy
 * p_err_code and p_err_message back to the caller. The OTP and transaction-time methods also catch
 * a null reply, or the text "null", and fall back to ErrorMessage.GetMessage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Account.Services
{
	internal class AccountServices : IAccountServices
	{
		public AccountServices(IObdaRexAdapter obdaRexAdapter)
		{
			ObdaRexAdapter = obdaRexAdapter;
		}

		/// <summary>
		/// Set only by the constructor here; every method calls through it, so it must be non-null
		/// before any call.
		/// </summary>
		protected IObdaRexAdapter ObdaRexAdapter { get; set; }

        /// <summary>
        /// Uses the report form of the call, which also takes parameter types; the username is sent
        /// as p_CUSTODYCD.
        /// </summary>
        public DataTable GetPersonalInfo(string username)
        {
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GET_PERSONAL_INFO",
                "HT4B",
                new string[] { "p_CUSTODYCD" },
                new[] { username },
                new[] { "VARCHAR2" });
        }

        /// <summary>
        /// Sends custodyCode and pin to CHECK_PIN_CODE; the returned table is left for the caller
        /// to interpret.
        /// </summary>
        public DataTable CheckSMSPass(string custodyCode, string pin)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "CHECK_PIN_CODE",
                "HT4B",
                new[] { "CUSTODYCD", "P_PIN" },
                new[] { custodyCode, pin });
        }

        public DataTable CheckLoginPass(string SuUsername, string sPassword)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "CHECK_LOGIN_PASSWORD",
                "HT4B",
                new[] { "SUSERNAME", "SPASSWORD" },
                new[] { SuUsername, sPassword });
        }

        /// <summary>
        /// Sends the trading password to CHECK_SMS_PASSWORD under the name STRADINGPASSWORD.
        /// </summary>
        public DataTable CheckPIN(string SuUsername, string sTradingPassword)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "CHECK_SMS_PASSWORD",
                "HT4B",
                new[] { "SUSERNAME", "STRADINGPASSWORD" },
                new[] { SuUsername, sTradingPassword });
        }

        /// <summary>
        /// The dates pass through as strings with no parsing here, so their format must be one the
        /// back-office function accepts.
        /// </summary>
        public DataTable GetChangeInfoHistory(string custodyCode,
            string fromDate, string toDate)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "GET_CHANGE_INFO_HISTORY",
                "HT4B",
                new[] { "CUSTODYCD", "FROMDATE", "TODATE" },
                new[] { custodyCode, fromDate, toDate });
        }

        public DataTable GetLoginHistory(string userid, string fromdate, string todate)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "GET_LOGIN_HISTORY",
                "HT4B",
                new [] { "USERID", "FROMDATE", "TODATE" },
                new[] { userid, fromdate, todate });
        }

        /// <summary>
        /// passtype is forwarded unchanged as P_pwtype, so this one method changes whichever
        /// password that value selects.
        /// </summary>
        public void UpdatePassOnline(string username, string passtype, string password,
            out string errorCode, out string errorMessage)
        {
            // These presets only fill the value slots of the two entries flagged "2"; what the
            // caller receives comes from the reply.
            errorCode = "0";
            errorMessage = string.Empty;

	    var data = ObdaRexAdapter.ExecBoFunction(
                "CHANGE_PASSWORD",
                "HT4B",
                new[] { "p_username", "P_pwtype", "P_password", "p_err_code", "p_err_message" },
                new object[] { username, passtype, password, errorCode, errorMessage },
                new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2"},
                new[] { "1", "1", "1", "2", "2" });

            // The reply must be a JSON object of string pairs for this parse to yield a
            // dictionary.
            var outParameters =
                JsonConvert.DeserializeObject<Dictionary<string, string>>(data);
            // If a key is missing, TryGetValue sets the out value to null and replaces the preset;
            // a reply of {"p_err_code":"0"} leaves errorMessage null.
            outParameters.TryGetValue("p_err_code", out errorCode);
            outParameters.TryGetValue("p_err_message", out errorMessage);
        }

        /// <summary>
        /// The adapter's reply is discarded, and no error code comes back to the caller.
        /// </summary>
        public void UpdateSMSPass(string pin, string username)
        {
            ObdaRexAdapter.ExecBoFunction(
                "UPDATE_PINCODE",
                "HT4B",
                new[] { "P_PIN", "p_custodycd" },
                new[] { pin, username },
                new[] { "VARCHAR2", "VARCHAR2" },
                new[] { "1", "1" });
        }

        /// <summary>
        /// All fields pass through as given, including null or empty strings, with no checks here;
        /// custodyCode and custodyID go as p_custodycd and P_CUSTID.
        /// </summary>
        public void UpdatePersonalInfo(string custodyCode, string custodyID, string address,
            string phone, string mobile, string mobilesms, string coAddress, string cophone, string email,
            string desc, out string errorCode, out string errorMessage)
        {
            errorCode = "0";
            errorMessage = string.Empty;

            // The twelve-entry name, value and type lists line up by position.
            var data = ObdaRexAdapter.ExecBoFunction(
                "UPDATE_CFMAST",
                "HT4B",
                new[]
                {
                    "p_custodycd", "P_CUSTID", "p_address", "p_phone", "p_mobile", "p_mobilesms",
                    "p_coaddress", "p_cophone", "p_email",
                    "p_desc", "p_err_code", "p_err_message"
                },
                new object[]
                {
                    custodyCode, custodyID, address, phone, mobile, mobilesms, coAddress, cophone, email,
                    desc, errorCode, errorMessage
                },
                new[]
                {
                    "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2",
                    "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2"
                },
                new[] { "1", "1", "1", "1", "1", "1", "1", "1", "1", "1", "2", "2" });

            // Parsed as in UpdatePassOnline, so a key missing from the reply leaves the matching
            // out value null.
            var outParameters =
                JsonConvert.DeserializeObject<Dictionary<string, string>>(data);
            outParameters.TryGetValue("p_err_code", out errorCode);
            outParameters.TryGetValue("p_err_message", out errorMessage);
        }

        /// <summary>
        /// Unlike the rest of this class, it targets "BOData" rather than "HT4B", and it takes a
        /// customer id rather than a custody code.
        /// </summary>
        public DataTable GetPersonalInfo01(string custid)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "CHECK_CFCONTACT",
                "BOData",
                new[] { "CUSTID" },
                new[] { custid });
        }

        public DataTable GetAfAccountInfo(string subaccount)
        {
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "PR_GET_AFACCOUNT_INFO",
                "HT4B",
                new[] { "p_afacctno" },
                 new[] { subaccount },
                new[] { "VARCHAR2" });
        }

	/// <summary>
	/// Asks the back office to generate an OTP for the user and sub-account, forwarding Otauthtype
	/// and Via as p_otauthtype and p_via. It returns the raw reply text alongside the parsed error
	/// values.
	/// </summary>
	public string GetOTPSMSEMAILWEB(string UserName, string SubAccount, string Otauthtype, string Via,out string errorCode, out string errorMessage)
        {
            // Starting at "-1" means a null reply reports code "-1" with its looked-up message
            // rather than a success code.
            errorCode = "-1";
            errorMessage = string.Empty;
            string data = ObdaRexAdapter.ExecBoFunction(
                "GENOTPSMSEMAILWEB",
                "UserLogin",
                new[] { "USERNAME", "AFACCTNO", "p_otauthtype" ,"p_via", "p_err_code", "p_err_message" },
                new object[] { UserName, SubAccount, Otauthtype, Via, errorCode, errorMessage },
                new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" },
                new[] { "1", "1", "1", "1", "2", "2" });
            // Logs the raw reply before any parsing, so even a reply that fails to parse is kept
            // in the debug log.
            ObdaRex.Infrastructure.Library.Helpers.EntLibHelper.Debug("CustomerInfoServices.GetOTPSMSEMAILWEB", data);

            // Newtonsoft turns the text "null" into a null dictionary, so both null forms are
            // caught here before any parse.
            if (data == null || data.Equals("null"))
            {
                errorMessage = ObdaRex.AppResources.ErrorMessage.GetMessage(errorCode);
            }
            else
            {
                var outParameters = JsonConvert.DeserializeObject<Dictionary<string, string>>(data);
                outParameters.TryGetValue("p_err_code", out errorCode);
                outParameters.TryGetValue("p_err_message", out errorMessage);
            }
            return data;
        }

	/// <summary>
	/// Validates the PIN with p_via fixed to "H" and forwards isSaveSMS as p_savesms; error
	/// handling and return value mirror GetOTPSMSEMAILWEB.
	/// </summary>
	public string checkOTP(string UserName, string Pin, string isSaveSMS, out string errorCode, out string errorMessage)
        {
            errorCode = "-1";
            errorMessage = string.Empty;
            string data = ObdaRexAdapter.ExecBoFunction(
                "VALIDATEPINOTP",
                "UserLogin",
                new[] { "USERNAME", "P_PIN", "p_via", "p_savesms","p_err_code", "p_err_message" },
                new object[] { UserName, Pin, "H", isSaveSMS, errorCode, errorMessage },
                new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" },
                new[] { "1", "1","1", "1", "2", "2" }); 
            ObdaRex.Infrastructure.Library.Helpers.EntLibHelper.Debug("CustomerInfoServices.getOTPcheck", data);

            if (data == null || data.Equals("null"))
            {
                errorMessage = ObdaRex.AppResources.ErrorMessage.GetMessage(errorCode);
            }
            else
            {
                var outParameters = JsonConvert.DeserializeObject<Dictionary<string, string>>(data);
                outParameters.TryGetValue("p_err_code", out errorCode);
                outParameters.TryGetValue("p_err_message", out errorMessage);
            }
            // Returns the raw reply, which is null when the back office sent none.
            return data;
        }

        /// <summary>
        /// As in the OTP methods, a null reply, or the literal text "null", gives errorcode "-1"
        /// and its message.
        /// </summary>
        public void checkTranTime(string trantype, out string errorcode, out string errormessage)
        {
            // This "0" never reaches the caller unchanged, because both branches below overwrite
            // errorcode: the null branch sets "-1", and TryGetValue sets the reply value or null.
            errorcode = "0";
            errormessage = string.Empty;

            var data = ObdaRexAdapter.ExecBoFunction(
                "CHECKTRANTIME",
                "UserLogin",
                new[] { "p_tran_type", "p_err_code", "p_err_message" },
                new object[] { trantype, errorcode, errormessage },
                new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2" },
                new[] { "1", "2", "2" });

            if (data == null || data.Equals("null"))
            {
                errorcode = "-1";
                errormessage = ObdaRex.AppResources.ErrorMessage.GetMessage(errorcode);
                // Returning here skips the parse, which would otherwise face a null dictionary.
                return;
            }
            var outParameters =
                JsonConvert.DeserializeObject<Dictionary<string, string>>(data);
            outParameters.TryGetValue("p_err_code", out errorcode);
            outParameters.TryGetValue("p_err_message", out errormessage);
        }
	}
}
