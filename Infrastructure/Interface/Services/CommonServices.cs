/*
 * Wraps the back-office look-ups that modules share. Each one is a single call on ObdaRexAdapter
 * that names a procedure and a second code, then passes parameter names and values as two parallel
 * arrays matched by position. The return type decides whether the DataSet or the DataTable adapter
 * method is used. Nothing is cached, so every call goes back to the adapter. GetIP and GetMacIP
 * instead read this machine's network interfaces through LocalInterface.
 */
using System.Data;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace ObdaRex.Infrastructure.Interface.Services
{
    /// <summary>
    /// Look-ups every module shares: sub-accounts, code lists, balances, and this machine's address
    /// for the back office's authorisation log.
    /// </summary>
    public class CommonServices : ICommonServices
    {
        /// <summary>
        /// This constructor leaves ObdaRexAdapter null, so every back-office look-up throws until a
        /// subclass sets it.
        /// </summary>
        public CommonServices()
        {
        }

        public CommonServices(IObdaRexAdapter obdaRexAdapter)
        {
            ObdaRexAdapter = obdaRexAdapter;
        }

        protected IObdaRexAdapter ObdaRexAdapter { get; set; }

        public DataSet GetSubAccounts(string custodyCode, string tellerId)
        {
            // Sends empty ROLE and FUNC values rather than leaving them out.
            return GetSubAccounts(custodyCode, tellerId, string.Empty, string.Empty);
        }

        public DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func)
        {
            // The value array must follow the order of the name array: custodyCode goes to
            // CUSTODYCD, tellerId to TLID, role to ROLE and func to FUNC.
            return ObdaRexAdapter.GetDataFromBoReturnDataSet("GET_SUB_ACCOUNTS", "HT4B",
                new[] { "CUSTODYCD", "TLID", "ROLE", "FUNC" }, new object[] { custodyCode, tellerId, role, func });
        }

        public DataSet GetAllCode(string codeType, string codeName)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataSet("GET_ALLCODE", "HT4B",
                new[] { "CDTYPE", "CDNAME" }, new object[] { codeType, codeName });
        }

        public string GetIP()
        {
            NetworkInterface nic = LocalInterface();
            // Returns IPAddress.Loopback when no interface qualifies; otherwise it returns the
            // first IPv4 unicast address of the chosen interface, which LocalInterface has already
            // required to exist.
            IPAddress address = nic == null ? IPAddress.Loopback : nic.GetIPProperties().UnicastAddresses
                .Select(a => a.Address).First(a => a.AddressFamily == AddressFamily.InterNetwork);
            return address.ToString();
        }

        public string GetMacIP()
        {
            NetworkInterface nic = LocalInterface();
            // Each byte becomes two upper-case hex digits joined by dashes, so bytes 0 and 171
            // give 00-AB and six bytes give 17 characters; the result is an empty string when no
            // interface qualifies.
            return nic == null ? string.Empty : string.Join("-", nic.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
        }

        public DataTable GetONLINEMAXTRF1120_AMT()
        {
            // This look-up takes no parameters, so both arrays are passed empty rather than null.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GET_ONLINEMAXTRF1120_AMT", "HT4B", new string[0], new object[0]);
        }

        public DataSet GetSEAccountInfo(string custodyCode, string account, string symbol)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataSet("GET_SE_ACCOUNT_INFO", "SE",
                new[] { "CUSTODYCD", "AFACCTNO", "SYMBOL" }, new object[] { custodyCode, account, symbol });
        }

        public DataSet GetCIAccountInfo(string account)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataSet("GET_CI_ACCOUNT_INFO", "CI", new[] { "AFACCTNO" }, new object[] { account });
        }

        public DataSet GetLNAccountInfo(string custodyCode, string account)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataSet("GET_LN_ACCOUNT_INFO", "HT4B",
                new[] { "CUSTODYCD", "AFACCTNO" }, new object[] { custodyCode, account });
        }

        public DataTable GetBankBalance(string subAccount, string custodyCode, string bankName, string bankAccount)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GET_BANK_BALANCE", "CI",
                new[] { "AFACCTNO", "CUSTODYCD", "BANKNAME", "BANKACCT" }, new object[] { subAccount, custodyCode, bankName, bankAccount });
        }

        public DataTable GetCustodyCodeByIdCode(string idCode)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GET_CUSTODYCD_BY_IDCODE", "HT4B", new[] { "IDCODE" }, new object[] { idCode });
        }

        /// <summary>The first interface that is not down or loopback and has an IPv4 address.</summary>
        private static NetworkInterface LocalInterface()
        {
            // Takes the first match in the order the system lists its interfaces; any status
            // except Down passes, so an Unknown or Dormant interface can be chosen.
            return NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n =>
                n.OperationalStatus != OperationalStatus.Down
                && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                && n.GetIPProperties().UnicastAddresses.Any(a => a.Address.AddressFamily == AddressFamily.InterNetwork));
        }
    }
}
