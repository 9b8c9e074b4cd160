/*
 * Fetches a sub account's repayment history between two dates as a DataTable by sending one named
 * back-office command through the injected adapter.
 */
using System.Data;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers.Services
{
    public class GetRepaymentService : IGetRepaymentService
    {
        public GetRepaymentService(IObdaRexAdapter obdaRexAdapter)
        {
            ObdaRexAdapter = obdaRexAdapter;
        }

        protected IObdaRexAdapter ObdaRexAdapter
        {
            get;
            set;
        }

        public DataTable GetRepayment(string fromDate, string toDate, string subAccount)
        {
            // Names and values pair up by position: toDate fills both the first and third slots,
            // each named T_DATE, fromDate goes under F_DATE and subAccount under AFACCTNO; this
            // call form sends no type array.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "GET_REPAYMENT_HIST", "HT4B",
                new[]
	            {
                    "T_DATE", "F_DATE", "T_DATE", "AFACCTNO"
	            },
                new[]
	            {
                    toDate, fromDate, toDate, subAccount
	            }
                );
        }
    }
}
