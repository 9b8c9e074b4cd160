/*
 * Sends term-deposit queries to the back office through the injected adapter. Each method passes a
 * procedure name, a module code and parallel name and value arrays, and returns the adapter's
 * result unchanged. The exception is the balance look-up, which reads one number from the first
 * row.
 */
using System;
using System.Data;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers.Services
{
    /// <summary>
    /// Term deposit look-ups of the customer's sub-accounts.
    /// </summary>
    public class TermDepositServices : ITermDepositServices
    {
        public TermDepositServices(IObdaRexAdapter obdaRexAdapter)
        {
            ObdaRexAdapter = obdaRexAdapter;
        }

        protected IObdaRexAdapter ObdaRexAdapter { get; set; }

        public DataTable GetTermDepositWithdrawList(string subAccount, string registerMode)
        {
            // Names and values are matched by index, so ACCTNO takes the sub-account and
            // REGISTERMODE takes the register mode.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GET_TERMDEPOSIT_LIST", "HT4B", new[] { "ACCTNO", "REGISTERMODE" }, new[] { subAccount, registerMode });
        }

        public DataTable GetTermDepositProductType()
        {
            // This query takes no parameters, so both arrays are empty rather than null.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GETTDTYPE", "TD", new string[0], new string[0]);
        }

        /// <summary>
        /// Returns 0 when the look-up fails or finds no BALDEFOVD.
        /// </summary>
        public double GetTermDepositBalance(string subAccount)
        {
            try
            {
                var dt = ObdaRexAdapter.GetDataFromBoReturnDataTable("GETTDBALANCE", "TD", new[] { "AFACCTNO" }, new[] { subAccount });
                double balance;
                // Each check guards the next, since with no rows or no BALDEFOVD column the
                // indexer would throw. TryParse uses the current culture's number format.
                if (dt.Rows.Count > 0 && dt.Columns.Contains("BALDEFOVD") &&
                    double.TryParse(dt.Rows[0]["BALDEFOVD"].ToString(), out balance))
                    return balance;
            }
            catch (Exception e)
            {
                // Any exception ends here, including a null table from the adapter, so the method
                // falls through to return 0.
                e.Error();
            }
            return 0;
        }

        public DataSet GetTermDepositAccount(string custodyCode, string account)
        {
            // This returns the whole DataSet rather than one table, so callers pick the table they
            // need.
            return ObdaRexAdapter.GetDataFromBoReturnDataSet("BD_GET_TERM_DEPOSIT_ACCOUNTS", "HT4B", new[] { "CUSTODYCD", "ACCTNO" }, new[] { custodyCode, account });
        }
    }
}
