/*
 * Provides term-deposit and deal operations for a sub-account on top of the injected back-office
 * adapter: lists and product types as DataTables, an account query as a DataSet, a numeric
 * balance, and four actions. Each action seeds the error code with "-1" and passes it and an empty
 * message as the trailing values of an ExecBoFunction call. It then parses the returned string as
 * JSON and copies "p_err_code" and "p_err_message" into the out parameters. Product types and the
 * balance use the "TD" group, and the rest use "HT4B".
 */
using System;
using System.Collections.Generic;
using System.Data;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Constants;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Library.Helpers;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;

namespace ObdaRex.Account.Services
{
    public class TermDepositServices : ITermDepositServices
    {
        public TermDepositServices(IObdaRexAdapter obdaRexAdapter)
        {
            ObdaRexAdapter = obdaRexAdapter;
        }

        protected IObdaRexAdapter ObdaRexAdapter { get; set; }

        public DataTable GetTermDepositWithdrawList(string subAccount)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GET_TERMDEPOSIT_LIST", "HT4B", new[] { "ACCTNO" }, new[] { subAccount });
        }

        public DataTable GetTermDepositProductType()
        {
            // Empty name and value arrays send the routine no parameters.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GETTDTYPE", "TD", new string[0], new string[0]);
        }

        /// <summary>
        /// Returns the first row's "BALDEFOVD" value as a double, or 0 when the table is empty, the
        /// column is missing, the text does not parse, or the call throws; "2500000" yields
        /// 2500000, while "N/A" yields 0. Parsing uses the current culture, so decimal separators
        /// follow the machine's settings.
        /// </summary>
        public double GetTermDepositBalance(string subAccount)
        {
            try
            {

                var dt = ObdaRexAdapter
                    .GetDataFromBoReturnDataTable("GETTDBALANCE", "TD", new[] { "AFACCTNO" }, new[] { subAccount });

                // TryParse overwrites this starting value in every case, so it never reaches the
                // caller.
                var disBalance = double.MinValue;

                if (dt.Rows.Count > 0 && dt.Columns.Contains("BALDEFOVD") &&
                    double.TryParse(dt.Rows[0]["BALDEFOVD"].ToString(), out disBalance))
                    return disBalance;
            }
            catch (Exception e)
            {
                // The exception goes to the Error extension instead of propagating, so callers get
                // 0 rather than a failure.
                e.Error();
            }
            return 0;
        }

        public DataSet GetTermDepositAccount(string custodyCode,string account)
        {
            // A DataSet is returned, so the routine's result can carry more than one table.
            return ObdaRexAdapter.GetDataFromBoReturnDataSet("BD_GET_TERM_DEPOSIT_ACCOUNTS", "HT4B", new[] { "CUSTODYCD", "ACCTNO" }, new[] { custodyCode, account });
        }

        public DataTable GetDfGroupInfo(string subAccount)
        {
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable("GET_GROUPDF_INFO", "HT4B", new[] { "AFACCTNO" }, new[] { subAccount }, new[] { "VARCHAR2" });
        }

        public DataTable GetDetailDfInfor(string subAccount,string groupid)
        {
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable("GET_DETAILS_DFINFO", "HT4B", new[] { "AFACCTNO", "GROUPDFID" }, new[] {subAccount, groupid }, new[] { "VARCHAR2","VARCHAR2" });
        }

        public void PaidDfDeal(string subaccount,string groupId,double amount,string desc,out string errCode,out string errMessage)
        {
            // The seed is sent as the code's input value; after the call, TryGetValue replaces it
            // with the result's entry, or with null if the key is absent.
            errCode = "-1";
            errMessage = string.Empty;

            var result = ObdaRexAdapter.ExecBoFunction("PAID_DF_DEAL", "HT4B", new[] { "p_afacctno", "p_groupdealid", "p_paidamt", "p_desc", "p_err_code", "p_err_message" }, new object[] { subaccount, groupId, amount, desc, errCode, errMessage }, new[] { "VARCHAR2", "VARCHAR2", "NUMBER", "VARCHAR2", "VARCHAR2", "VARCHAR2" }, new[] { "1", "1", "1", "1", "2", "2" });

            var dictResult = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(result);
            dictResult.TryGetValue("p_err_code", out errCode);
            dictResult.TryGetValue("p_err_message", out errMessage);
        }
        public void CreateTermdeposit(string subaccount,string type,double amount,string auto, string desc, out string errCode, out string errMessage)
        {
            errCode = "-1";
            errMessage = string.Empty;

            // Seven names, values, types and markers line up by index; the amount goes as NUMBER
            // and the auto flag as a string.
            var result = ObdaRexAdapter.ExecBoFunction("CREATE_TERMDEPOSIT", "HT4B", new[] { "p_afacctno", "p_tdactype", "p_amt", "p_auto", "p_desc", "p_err_code", "p_err_message" }, new object[] { subaccount, type, amount, auto, desc, errCode, errMessage }, new[] { "VARCHAR2", "VARCHAR2", "NUMBER","VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" }, new[] { "1", "1", "1", "1", "1", "2", "2" });

            var dictResult = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(result);
            dictResult.TryGetValue("p_err_code", out errCode);
            dictResult.TryGetValue("p_err_message", out errMessage);
        }

        public void TermDepositWithdraw(string subaccount, string termdepositcoount, double amount, string desc, out string errCode, out string errMessage)
        {
            errCode = "-1";
            errMessage = string.Empty;

            var result = ObdaRexAdapter.ExecBoFunction("TERMDEPOSIT_WITHDRAW", "HT4B", new[] { "p_afacctno", "p_tdacctno", "p_withdrawamt", "p_desc", "p_err_code", "p_err_message" }, new object[] { subaccount, termdepositcoount, amount, desc, errCode, errMessage }, new[] { "VARCHAR2", "VARCHAR2", "NUMBER", "VARCHAR2", "VARCHAR2", "VARCHAR2" }, new[] { "1", "1", "1", "1", "2", "2" });

            var dictResult = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(result);
            dictResult.TryGetValue("p_err_code", out errCode);
            dictResult.TryGetValue("p_err_message", out errMessage);
        }


        public void TermDepositRegister(string subaccount, string termdepositcoount, string desc, out string errCode, out string errMessage)
        {
            errCode = "-1";
            errMessage = string.Empty;

            // Five parameters with no amount; the last two names are the keys read back from the
            // result.
            var result = ObdaRexAdapter.ExecBoFunction("TERMDEPOSIT_REGISTER", "HT4B", new[] { "p_afacctno", "p_tdacctno", "p_desc", "p_err_code", "p_err_message" }, new object[] { subaccount, termdepositcoount, desc, errCode, errMessage }, new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" }, new[] { "1", "1", "1", "2", "2" });

            var dictResult = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(result);
            dictResult.TryGetValue("p_err_code", out errCode);
            dictResult.TryGetValue("p_err_message", out errMessage);
        }
    }
}
