/*
 * Wraps the cash-advance procedures behind the adapter passed to the constructor. Read calls
 * return a DataTable from ExecuteBoReportReturnDataTable, which takes a type for each parameter.
 * Write calls go through ExecBoFunction, which also takes a direction for each parameter and
 * returns a JSON string of output parameters. Each write method seeds errorCode with "0" and
 * errorMessage with empty, sends them as direction-"2" placeholders, then reads p_err_code and
 * p_err_message back from the reply. Most calls use the "HT4B" package; GetAdvanceHistory and
 * CreateCashInAdvance use "CI".
 */
using System.Collections.Generic;
using System.Data;
using ObdaRex.Infrastructure.Interface.Services;
using Newtonsoft.Json;

namespace ObdaRex.Account.Services
{
    /// <summary>
    /// Back-office wrappers for cash advances. Each call's name, value and type arrays must stay
    /// aligned by position.
    /// </summary>
    public class AdvancedServices : IAdvancedServices
    {
        #region Constructors

        public AdvancedServices(IObdaRexAdapter obdaRexAdapter)
        {
            ObdaRexAdapter = obdaRexAdapter;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Every method goes through this adapter; in this class it is only assigned in the
        /// constructor.
        /// </summary>
        protected IObdaRexAdapter ObdaRexAdapter { get; set; }

        #endregion

        public DataTable GetCashInAdvanceInfo(string subAccount)
        {
            // Read-only call with one VARCHAR2 input; the DataTable is returned as the adapter
            // builds it.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
               "GET_INFO_ADVANCE_PAYMENT",
               "HT4B",
               new[] { "AFACCTNO" },
               new[] { subAccount },
               new[] { "VARCHAR2" });
        }

        /// <summary>
        /// The dates are typed DATE and the amounts NUMBER; conversion is left to the adapter.
        /// </summary>
        public void RegisAdvance(string afacctno, string txdate, string duedate, decimal advamt,
            decimal feeamt, decimal advdays, decimal maxamt, string desc, out string errorCode,
            out string errorMessage)
        {

            // Default values; they are overwritten once the reply is parsed below.
            errorCode = "0";
            errorMessage = string.Empty;

            // The four decimal amounts are boxed into the object array and sent as NUMBER inputs.
            var returnValue = ObdaRexAdapter.ExecBoFunction(
                "ADVANCE_PAYMENT",
                "HT4B",
                new[]
				{
					"p_afacctno", "p_txdate", "p_duedate", "p_advamt", "p_feeamt",
					"p_advdays", "p_maxamt", "p_desc", "p_err_code", "p_err_message"
				},
                new object[]
				{
					afacctno, txdate, duedate, advamt, feeamt, advdays, maxamt, desc,
					errorCode, errorMessage
				},
                new[]
				{
					"VARCHAR2", "DATE", "DATE", "NUMBER", "NUMBER", "NUMBER", "NUMBER", "VARCHAR2", "VARCHAR2", "VARCHAR2"
				},
                new[] { "1", "1", "1", "1", "1", "1", "1", "1", "2", "2" });

            // The reply is parsed as a flat JSON object of strings. For example,
            // {"p_err_code":"-1","p_err_message":"x"} gives errorCode "-1" and errorMessage "x".
            var outParameters =
                JsonConvert.DeserializeObject<Dictionary<string, string>>(returnValue);
            // If the key is absent, TryGetValue sets errorCode to null rather than keeping "0".
            outParameters.TryGetValue("p_err_code", out errorCode);
            outParameters.TryGetValue("p_err_message", out errorMessage);
        }

        public DataTable GetAdvanceHistory(string subAccount, string custodyCode, string status, string fromDate, string toDate, string channel)
        {
            // This procedure name is not among the CommandNames constants and uses the "CI"
            // package. The value order (from, to, status) follows the parameter names, not the
            // method's own argument order.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GETADVANCERECORD",
                "CI",
                new[] { "AFACCTNO", "F_DATE", "T_DATE", "STATUS", "ADVPLACE" },
                new[] { subAccount, fromDate, toDate,status,channel },
                new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" });
        }
		/// <summary>
		/// A report call, so nothing is written and no error code is returned.
		/// </summary>
		public DataTable GetAllocateAdvancePayment(string subaccount, string amount)
        {
            // The amount is passed as a string but typed NUMBER, so it must be numeric text.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "ALLOCATE_ADVANCE_PAYMENT",
                "HT4B",
                new[] { "AFACCTNO", "AMOUNT" },
                new[] { subaccount, amount },
                new[] { "VARCHAR2", "NUMBER" });
        }
		/// <summary>
		/// Takes amounts as double, unlike RegisAdvance's decimals; both are sent as NUMBER.
		/// </summary>
		public void MobileAdvancePayment(string subaccount, double amount, double fee, out string errCode, out string errMessage)
        {
            errCode = "0";
            errMessage = string.Empty;

            // The direction list is three inputs followed by two outputs, matching the five names.
            var returnValue = ObdaRexAdapter.ExecBoFunction(
                "MOBILE_ADVANCE_PAYMENT",
                "HT4B",
                new[] { "p_afacctno", "p_amount", "p_fee", "p_err_code", "p_err_message" },
                new object[] { subaccount, amount, fee, errCode, errMessage },
                new[] { "VARCHAR2", "NUMBER", "NUMBER", "VARCHAR2", "VARCHAR2" },
                new[] { "1", "1", "1", "2", "2" });

            // Same parsing as RegisAdvance; a missing key leaves the matching out value null.
            var outParameters =
            JsonConvert.DeserializeObject<Dictionary<string, string>>(returnValue);
            outParameters.TryGetValue("p_err_code", out errCode);
            outParameters.TryGetValue("p_err_message", out errMessage);
        }
		/// <summary>
		/// Every amount arrives as a string and is typed NUMBER below, so callers must pass numeric
		/// text. via comes after the out parameters in the signature.
		/// </summary>
		public void CreateCashInAdvance(string pv_afacctno,
            string pv_txdate, string pv_duedate, string pv_advamt,
            string p_feeamt, string p_advdays, string p_maxamt,
            string p_desc,string p_ADVPURPOSE, out string errCode, out string errMessage,string via)
        {
            errCode = "0";
            errMessage = string.Empty;

            // Direction "1" on the last entry makes p_via an input, even though it comes after the
            // two outputs. Keep the four arrays aligned if adding parameters.
            var returnValue = ObdaRexAdapter.ExecBoFunction(
                "CREATECASHINADVANCE",
                "CI",
                new[] 
					{ 
						"p_afacctno", "p_txdate", "p_duedate", "p_advamt", "p_feeamt", "p_advdays", "p_maxamt", "p_desc","p_ADVPURPOSE",
                            "p_err_code", "p_err_message","p_via"
					},
                new object[] 
					{ 
						pv_afacctno, pv_txdate, pv_duedate, pv_advamt, p_feeamt, p_advdays, p_maxamt, p_desc,p_ADVPURPOSE,
                            errCode, errMessage,via
					},
                new[]
					{ 
						"VARCHAR", "VARCHAR2", "VARCHAR2", "NUMBER", "NUMBER",
						"NUMBER", "NUMBER", "VARCHAR2","VARCHAR2", "VARCHAR2", "VARCHAR2","VARCHAR2"
					},
                new[] { "1", "1", "1", "1", "1", "1", "1", "1","1","2","2","1" });

            // The reply is read only for the two error fields; any other output fields are
            // ignored.
            var outParameters =
                JsonConvert.DeserializeObject<Dictionary<string, string>>(returnValue);
            // As in the other write calls, a missing p_err_code yields null, not the "0" default.
            outParameters.TryGetValue("p_err_code", out errCode);
            outParameters.TryGetValue("p_err_message", out errMessage);
        }
    }
}
