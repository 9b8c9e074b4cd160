using ObdaRex.Infrastructure.Interface.Services;
using System.Data;
using System;

namespace ObdaRex.Customers.Services {
    /// <summary>
    /// Advance-payment history, fetched through the shared adapter in two different ways.
    /// </summary>
    public class AdvancedServices : IAdvancedServices {
        public AdvancedServices(IObdaRexAdapter obdaRexAdapter) {
            this.ObdaRexAdapter = obdaRexAdapter;
        }

        protected IObdaRexAdapter ObdaRexAdapter {
            get;
            set;
        }
        /// <summary>
        /// Lich su ung truoc
        /// </summary>
        /// <param name="subAccount"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="status"></param>
        /// <param name="channel"></param>
        /// <returns></returns>
        public DataTable GetShowHistory(string subAccount, string fromDate, string toDate, string status, string channel) {

            // Parameters for the function call  
            object[] parameters = { subAccount, fromDate, toDate, status, channel };

            // Function call  
            DataSet dataSet = this.ObdaRexAdapter.ExecuteFunctionReturnDataSet("GetAdvanceRecord", parameters);
            // Returns null, not an empty table, when the function gives back no tables, so callers
            // must check for null.
            if (dataSet.Tables.Count <= 0) return null;
            return dataSet.Tables[0];
        }
        /// <summary>
        /// Lich su ung truoc
        /// </summary>
        /// <param name="subAccount"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="status"></param>
        /// <param name="channel"></param>
        /// <returns></returns>
        public DataTable GetAdvanceHistory(string subAccount, string fromDate, string toDate, string status, string channel) {
             
            // Names and values are paired by position, so their order must match, as must the five
            // type entries.
            string[] paramNames = { "AFACCTNO", "F_DATE", "T_DATE", "STATUS", "ADVPLACE" };
            string[] paramValues = { subAccount, fromDate, toDate, status, channel };
            // Calls the procedure with the literal name; keep it in step with the
            // GetAdvanceHistoryRecord constant.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable("PR_GET_ADVANCE_RECORD", "HT4B", paramNames, paramValues,new string[]{"VARCHAR2","VARCHAR2","VARCHAR2","VARCHAR2","VARCHAR2"});

           }
    }
}
