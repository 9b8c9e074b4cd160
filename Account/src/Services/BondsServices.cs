/*
 * Wraps three back-office calls for converting bonds to shares: listing bonds for a custody code
 * and sub-account, showing a sub-account's conversion history over a date range, and registering a
 * conversion. The class holds only the adapter passed to its constructor. The list and history
 * calls return the adapter's tables. Registration reports its result through p_err_code and
 * p_err_message, read from the JSON reply.
 */
using System.Collections.Generic;
using System.Data;
using ObdaRex.Infrastructure.Interface.Services;
using Newtonsoft.Json;

namespace ObdaRex.Account.Services
{
	public class BondsServices : IBondsServices
	{
		public BondsServices(IObdaRexAdapter obdaRexAdapter)
		{
			ObdaRexAdapter = obdaRexAdapter;
		}

		protected IObdaRexAdapter ObdaRexAdapter { get; set; }

	    public DataTable GetBondsToSharesList(string custodyCode, string subAccount)
        {
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GET_BOND_LIST",
                "HT4B",
                new[] { "CUSTODYCD", "AFACCTNO" },
                new[] { custodyCode, subAccount },
                new[] { "VARCHAR2", "VARCHAR2" });
		}
		public DataTable ShowHistory(string subAccount, string fromDate, string toDate)
        {
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GET_CONVERT_BOND_HISTORY",
                "HT4B",
                new[] { "AFACCTNO", "F_DATE", "T_DATE" },
                new[] { subAccount, fromDate, toDate },
                new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2" });
        }

		/// <summary>
		/// quantity is sent as a boxed decimal typed NUMBER, the only non-text parameter in these
		/// services; a key missing from the reply sets the matching out value to null.
		/// </summary>
		public void RegisterConvertBond(string cashautoid, string subaccount, decimal quantity,
            string desc, out string errorCode, out string errorMessage)
        {
            errorCode = "0";
            errorMessage = string.Empty;

            var data = ObdaRexAdapter.ExecBoFunction(
                "REGISTER_CONVERT_BOND",
                "HT4B",
                new[] { "p_caschdautoid", "p_afacctno", "p_qtty", "p_desc", "p_err_code", "p_err_message" },
                new object[] {cashautoid, subaccount, quantity, desc, errorCode, errorMessage },
                new[] { "VARCHAR2", "VARCHAR2", "NUMBER", "VARCHAR2", "VARCHAR2", "VARCHAR2" },
                new[] { "1", "1", "1", "1", "2", "2" });

            var outParameters =
                JsonConvert.DeserializeObject<Dictionary<string, string>>(data);
            outParameters.TryGetValue("p_err_code", out errorCode);
            outParameters.TryGetValue("p_err_message", out errorMessage);
        }
	}
}
