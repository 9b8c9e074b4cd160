/*
 * Reads customer details for one sub-account through the adapter given at construction. It calls
 * GET_CUSTOMER_INFO_02 for transfers to a bank and GET_CUSTOMER_INFO_03 for internal transfers,
 * sends the sub-account as AFACCTNO each time, and returns the adapter's DataTable unchanged.
 */
using System.Data;
using Newtonsoft.Json;

using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Account.Services
{
	internal class CustomerInfoServices : ICustomerInfoServices
	{
		public CustomerInfoServices(IObdaRexAdapter obdaRexAdapter)
		{
			ObdaRexAdapter = obdaRexAdapter;
		}

		protected IObdaRexAdapter ObdaRexAdapter { get; set; }
		public DataTable GetTransferToBankInfo(string subAccount)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "GET_CUSTOMER_INFO_02",
                "HT4B",
                new[] { "AFACCTNO" },
                new[] { subAccount });
        }

	public DataTable InternalTransfer(string subAccount)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "GET_CUSTOMER_INFO_03",
                "HT4B",
                new[] { "AFACCTNO" },
                new[] { subAccount });
        }
	}
}
