using System.Data;

namespace ObdaRex.Infrastructure.Interface.Services
{
    public interface ICommonServices
    {
        /// <summary>Tables[0]: CDVAL (sub-account), CDCONTENT (display text), CUSTID, CUSTODYCD, FULLNAME, TYPE.</summary>
        DataSet GetSubAccounts(string custodyCode, string tellerId);

        DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func);

        /// <summary>Tables[0]: CDVAL, CDCONTENT, LSTODR, in LSTODR order.</summary>
        DataSet GetAllCode(string codeType, string codeName);

        string GetIP();

        string GetMacIP();

        /// <summary>One row, VARVALUE: the most an online internal cash transfer may move.</summary>
        DataTable GetONLINEMAXTRF1120_AMT();

        DataSet GetSEAccountInfo(string custodyCode, string account, string symbol);

        DataSet GetCIAccountInfo(string account);

        DataSet GetLNAccountInfo(string custodyCode, string account);

        DataTable GetBankBalance(string subAccount, string custodyCode, string bankName, string bankAccount);

        DataTable GetCustodyCodeByIdCode(string idCode);
    }
}
