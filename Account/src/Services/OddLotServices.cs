/*
 * Wraps odd-lot order operations for a sub-account as calls on the injected back-office adapter,
 * each naming a routine, the "HT4B" group and parallel name and value arrays. The lookups and the
 * PIN check return the adapter's DataTable unchanged. The sell and cancel actions run a function
 * call, parse its string result as JSON into a name-to-string dictionary, and copy the error code
 * and message from it into out parameters.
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
    internal class OddLotServices : IOddLotServices
    {
        public OddLotServices(IObdaRexAdapter obdaRexAdapter)
        {
            ObdaRexAdapter = obdaRexAdapter;
        }

        protected IObdaRexAdapter ObdaRexAdapter { get; set; }

        public DataTable Getselloddorderlist(string subaccount)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GETSELLODDORDERLIST", "HT4B", new[] { "ACCTNO" }, new[] { subaccount });
        }

        public DataTable GetCancelOddOrderList(string subaccount)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GETCANCELODDORDERLIST", "HT4B", new[] { "ACCTNO" }, new[] { subaccount });
        }

        public DataTable GetOddInfo(string quantity,string subaccount,string symbol)
        {
            // Values match names by position, so the quantity goes under "QUANTITY" and the symbol
            // under "SYMBOL"; reordering one array without the other swaps the fields.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GETSELLODDORDERINFO", "HT4B", new[] { "QUANTITY", "ACCTNO", "SYMBOL" }, new[] { quantity, subaccount, symbol });
        }

        public void Selloddorder(string sellsubaccount, string symbol, string quantity, string quoteprice, out string errorCode, out string errorMessage)
        {
            // These defaults are sent as the values of the two trailing error parameters and then
            // overwritten from the result; if a key is missing, TryGetValue sets that out value to
            // null rather than keeping "0".
            errorCode = "0";
            errorMessage = string.Empty;

            // The names, values, type names and markers line up by index across six entries; the
            // last two are marked "2", and their names are the keys read back below.
            var result = ObdaRexAdapter.ExecBoFunction("SELLODDORDER", "HT4B", new[] { "p_sellafacctno", "p_symbol", "p_quantity", "p_quoteprice", "p_err_code", "p_err_message" }, new object[] { sellsubaccount, symbol, quantity, quoteprice, errorCode, errorMessage }, new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" }, new[] { "1", "1", "1", "1", "2", "2" });

            var dictResult = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(result);
            dictResult.TryGetValue("p_err_code", out errorCode);
            dictResult.TryGetValue("p_err_message", out errorMessage);
        }


        public void Canceloddorder(string sellsubaccount, string symbol, string number, string date, out string errorCode, out string errorMessage)
        {
            errorCode = "0";
            errorMessage = string.Empty;

            // Same shape as the sell call, with the transaction number and date in place of
            // quantity and quote price.
            var result = ObdaRexAdapter.ExecBoFunction("CANCELODDORDER", "HT4B", new[] { "p_sellafacctno", "p_symbol", "p_txnum", "p_txdate", "p_err_code", "p_err_message" }, new object[] { sellsubaccount, symbol, number, date, errorCode, errorMessage }, new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" }, new[] { "1", "1", "1", "1", "2", "2" });

            var dictResult = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(result);
            dictResult.TryGetValue("p_err_code", out errorCode);
            dictResult.TryGetValue("p_err_message", out errorMessage);
        }



        public DataTable CheckPIN(string SuUsername,string sTradingPassword)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("CHECK_SMS_PASSWORD", "HT4B", new[] { "SUSERNAME", "STRADINGPASSWORD" }, new[] { SuUsername, sTradingPassword });
        }
    }

}
