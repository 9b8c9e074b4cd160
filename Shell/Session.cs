using System.Data;
using System.Threading;
using ExtraComponents.Supports;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Shell
{
    /// <summary>
    /// Checks a user with the back office and fills the thread slots the modules read.
    /// </summary>
    public static class Session
    {
        /// <summary>
        /// The password is sent as its MD5 hash, as the modules send it. On success the slots are
        /// set on the calling thread, which must be the UI thread that builds the views.
        /// </summary>
        public static bool SignIn(IObdaRexAdapter adapter, string userName, string password)
        {
            DataTable login = adapter.GetDataFromBoReturnDataTable(
                "CHECK_LOGIN_PASSWORD",
                "HT4B",
                new[] { "SUSERNAME", "SPASSWORD" },
                new object[] { userName, MD5Helper.Encrypt(password) });
            // Every attempt, accepted or refused, goes to the sign-in history; the channel is Home Trading.
            adapter.GetDataFromBoReturnDataTable(
                "INSERT_LOGIN_HISTORY",
                "HT4B",
                new[] { "SUSERNAME", "SACCEPTED", "SVIA" },
                new object[] { userName, login.Rows.Count > 0 ? "Y" : "N", "H" });
            if (login.Rows.Count == 0)
                return false;

            DataRow user = login.Rows[0];
            DataRow settings = adapter.GetDataFromBoReturnDataTable(
                "GET_SESSION_PARAMS", "HT4B", new string[0], new object[0]).Rows[0];

            SetSlot("TLNAME", user["CUSTODYCD"].ToString());
            SetSlot("CUSTID", user["CUSTID"].ToString());
            SetSlot("TOKENID", user["TOKENID"].ToString());
            SetSlot("CURRDATE", settings["CURRDATE"].ToString());
            SetSlot("mv_DRateAdvance", settings["DRATEADVANCE"]);
            SetSlot("mv_PaymentCycle", settings["PAYMENTCYCLE"].ToString());
            SetSlot("mv_RCVCASHTIME", settings["RCVCASHTIME"].ToString());
            SetSlot("mv_RCVSECTIME", settings["RCVSECTIME"].ToString());
            return true;
        }

        private static void SetSlot(string name, object value)
        {
            Thread.SetData(Thread.GetNamedDataSlot(name), value);
        }
    }
}
