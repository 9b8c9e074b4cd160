/*
 * Lists rights-offering entries and their history for an account and registers a purchase, all
 * through the injected back-office adapter. The two lookups use the report call, which also takes
 * a type name for each parameter. The registration runs a function under the "CI" group, and its
 * JSON string result is read into the error code and message out parameters.
 */
using System.Collections.Generic;
using System.Data;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Constants;
using ObdaRex.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;

namespace ObdaRex.Account.Services
{
    public class RightToPurchaseServices : IRightToPurchaseServices
    {
        public RightToPurchaseServices(IObdaRexAdapter obdaRexAdapter)
        {
            ObdaRexAdapter = obdaRexAdapter;
        }

        protected IObdaRexAdapter ObdaRexAdapter { get; set; }

        public DataTable GetRightOffList(string subAccount)
        {
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable("GET_RIGHTOF_LIST","HT4B", new[] { "p_afacctno" }, new[] { subAccount }, new []{"VARCHAR2"});
        }

        public DataTable GetHistory(string custodyCode, string subAccount, string fromDate, string toDate)
        {
            // Dates are passed as strings in whatever format the routine expects; the name, value
            // and type arrays line up by index.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable("GET_RIGHTOF_HISTORY", "HT4B", new[] { "CUSTODYCD", "AFACCTNO","F_DATE","T_DATE" }, new[] { custodyCode, subAccount, fromDate, toDate }, new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" });
        }

        public void RegisterRighPurchase(string camasid, string account, decimal quantity, double amount, string desc,out string errorCode, out string errorMessage)
        {
            errorCode = "0";
            errorMessage = string.Empty;

            // Quantity is sent typed as NUMBER; a missing "p_err_code" or "p_err_message" key in
            // the parsed result leaves the matching out value null.
            var result = ObdaRexAdapter.ExecBoFunction("CREATERIGHTOFF", "CI", new[] { "p_camastid", "p_account", "p_qtty", "p_desc", "p_err_code", "p_err_message" }, new object[] { camasid, account,quantity,desc,errorCode,errorMessage }, new[]{"VARCHAR2","VARCHAR2","NUMBER","VARCHAR2","VARCHAR2","VARCHAR2"}, new[] { "1", "1", "1", "1", "2", "2" });

            var dictResult = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(result);
            dictResult.TryGetValue("p_err_code", out errorCode);
            dictResult.TryGetValue("p_err_message", out errorMessage);
        }
    }
}
