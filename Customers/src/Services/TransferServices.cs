/*
 * Routes cash-transfer work to an injected back-office adapter. It reads available cash, customer
 * and bank data, and transfer history through named back-office queries that take parallel name
 * and value arrays. It runs transfers and history lookups through ExecuteFunction with positional
 * argument arrays. The three registration methods call ExecBoFunction with four index-aligned
 * arrays and read the error code and message back from a JSON dictionary. Every method goes
 * through the ObdaRexAdapter property, so the instance must be built with the adapter-taking
 * constructor before any call.
 */
using System.Data;
using ObdaRex.Customers.Properties;
using ObdaRex.Infrastructure.Interface.Services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers.Services
{
  /// <summary>
  /// Holds no state besides the adapter, so each call is independent of earlier ones.
  /// </summary>
  public class TransferServices : ITransferServices
  {
    /// <summary>
    /// Assigned only by the one-argument constructor; readonly, so it cannot be replaced later.
    /// </summary>
    private readonly IObdaRexAdapter _obdaRexAdapter;

    public TransferServices(IObdaRexAdapter obdaRexAdapter)
    {
      _obdaRexAdapter = obdaRexAdapter;
    }

    /// <summary>
    /// Leaves _obdaRexAdapter null, so any service method called on an instance built this way
    /// dereferences null through ObdaRexAdapter.
    /// </summary>
    public TransferServices()
    {
    }

    /// <summary>
    /// Single access point to the adapter for every method below; protected so derived classes read
    /// the same instance.
    /// </summary>
    protected IObdaRexAdapter ObdaRexAdapter
    {
      get
      {
        return _obdaRexAdapter;
      }
    }

    /// <summary>
    /// Lấy số tiền có thể chuyển khoản
    /// </summary>
    /// <param name="subAccount"></param>
    /// <returns></returns>
    public double GetAvailableAmount(string subAccount)
    {
      // Names and values are paired by array position: AFACCTNO is bound to subAccount.
      var ds = ObdaRexAdapter.GetDataFromBoReturnDataSet("GET_CASH_AVAILABLE", "CI", new[] { "AFACCTNO" }, new[] { subAccount });
      // If the query returns no table or an empty first table, control falls through to the 0 at
      // the end.
      if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
      {
        var result = 0.0;
        // Only the first row's AVLWITHDRAW is used; a DBNull value stringifies to empty and fails
        // TryParse, as does any non-numeric text, so both yield 0 rather than an exception.
        if (double.TryParse(ds.Tables[0].Rows[0]["AVLWITHDRAW"].ToString(), out result))
        {
          return result;
        }
      }

      // Zero covers no data, an unparsable value and a real zero balance alike, so callers cannot
      // tell these apart.
      return 0;
    }

    /// <summary>
    /// Lấy thông tin khách hàng để chuyển tiền ( Ngân hàng, chi nhánh..)
    /// </summary>
    /// <returns></returns>
    public DataSet GetCustomerInformation(string custodyCode)
    {
      return ObdaRexAdapter.GetDataFromBoReturnDataSet("CUS_INFO", "HT4B", new[] { "USERNAME" }, new[] { custodyCode });
    }

    /// <summary>
    /// Kiểm tra lại thông tin khách hàng
    /// </summary>
    public DataSet CheckCustomerInformation(string idCode, string custodyCode)
    {
      // Name order is CUSTODYCD then IDCODE, the reverse of the method's parameter order; the
      // value array follows the name order, so swapping either array alone would mismatch the
      // bindings.
      return ObdaRexAdapter.GetDataFromBoReturnDataSet("CUS_INFO_BY_IDCARD_CUSTODYCD", "HT4B", new[] { "CUSTODYCD", "IDCODE" }, new[] { custodyCode, idCode });
    }

    /// <summary>
    /// Chuyển tiền nội bộ
    /// </summary>
    /// <param name="senderSubAccount">Số tiểu khoản người chuyển</param>
    /// <param name="receiveSubAccount">Số tiểu khoản người nhận</param>
    /// <param name="amount">Số tiền</param>
    /// <param name="description">Nội dung giao dịch</param>
    /// <returns>Trả về chuỗi rỗng nếu thành công ngược lại trả về thông báo lỗi</returns>
    public string CashTransferInternal(string senderSubAccount, string receiveSubAccount, double amount, string description)
    {
      // Arguments are passed by position, so reordering the array changes which value lands in
      // which function argument; amount is boxed as a double.
      return ObdaRexAdapter.ExecuteFunction<string>("CashTransferInternal", new object[]
                                                                                {senderSubAccount, receiveSubAccount, 
                                                                                amount, description});
    }

    /// <summary>
    /// Lấy danh sách tài khoản chuyển khoản hợp lệ của khách hàng.
    /// </summary>
    /// <param name="subAccount"></param>
    /// <returns></returns>
    public DataTable GetDestinationTransferAccountList(string subAccount)
    {
      DataSet ds = ObdaRexAdapter.GetDataFromBoReturnDataSet("GETDESTTRFACCTLIST", "HT4B", new[] { "AFACCTNO" }, new[] { subAccount });
      // Yields the first table, or null when the adapter returns no DataSet or one with no tables;
      // callers must handle null.
      return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
    }

    /// <summary>
    /// Chuyển tiền ra ngoài
    /// </summary>
    /// <param name="account"></param>
    /// <param name="bankId"></param>
    /// <param name="beneficiaryBank"></param>
    /// <param name="beneficiaryAccount"></param>
    /// <param name="beneficiaryName"></param>
    /// <param name="beneficiaryIdCode"></param>
    /// <param name="amount"></param>
    /// <param name="fee"></param>
    /// <param name="vat"></param>
    /// <param name="description"></param>
    /// <returns></returns>
    public string CashTransferExternal(string account, string bankId, string beneficiaryBank, string beneficiaryAccount,
      string beneficiaryName, string beneficiaryIdCode, double amount, double fee, double vat, string description)
    {
      // Ten positional values in a fixed order; fee and vat travel as separate doubles beside
      // amount rather than being combined here.
      return ObdaRexAdapter.ExecuteFunction<string>("CashTransferExternal", new object[]
                                                                                {account, bankId, beneficiaryBank, beneficiaryAccount, 
                                                                                beneficiaryName, beneficiaryIdCode, 
                                                                                amount, fee, vat, description});
    }
    /// <summary>
    /// Lấy thông tin lịch sử chuyển khoản
    /// </summary>
    /// <returns></returns>
    public DataSet GetHistory(string custodyCode, string subAccount, string fromDate, string toDate, string status)
    {
      // Created before the try so that, when the response has no ReturnData element, an empty
      // DataSet is returned instead of null.
      var dataSet = new DataSet();

      try
      {
        var json = ObdaRexAdapter.ExecuteFunction<string>("GetTransferRecord", new object[] { custodyCode, subAccount, fromDate, toDate, status });
        // Wraps the JSON in an element named root, so {"ReturnData":{...}} becomes
        // <root><ReturnData>...</ReturnData></root>, which the XPath below expects.
        var xml = JsonConvert.DeserializeXmlNode(json, "root");
        if (xml.DocumentElement != null)
        {
          var returnData = xml.DocumentElement.SelectSingleNode("/root/ReturnData");
          if (returnData != null)
          {
            // Only the children of ReturnData are loaded; the DataSet infers its tables and
            // columns from that XML since no schema is set.
            dataSet.ReadXml(new StringReader(returnData.InnerXml));
          }
        }
      }
      catch (Exception ex)
      {
        // Logs and rethrows with throw; rather than throw ex;, so callers still get the original
        // exception and stack trace.
        EntLibHelper.Error(ex);
        throw;
      }

      return dataSet;

    }

    /// <summary>
    /// Lấy thông tin lịch sử chuyển khoản
    /// </summary>
    /// <returns></returns>
    public DataSet GetHistory(string subAccount, string fromDate, string toDate)
    {
      // Passes "ALL" for both custody code and status, widening the search to every custody code
      // and status for this sub-account.
      return GetHistory("ALL", subAccount, fromDate, toDate, "ALL");
    }
    /// <summary>
    /// Chuyển tiền ngoài
    /// </summary>
    /// <param name="subAccount"></param>
    /// <param name="beneficiaryName"></param>
    /// <param name="beneficiaryIdCode"></param>
    /// <param name="beneficiaryIdDate"></param>
    /// <param name="beneficiaryIdPlace"></param>
    /// <param name="beneficiaryBank"></param>
    /// <param name="p_CITYBANK"></param>
    /// <param name="p_CITYEF"></param>
    /// <param name="amount"></param>
    /// <param name="description"></param>
    /// <returns></returns>
    public string CashTransferExternalWithIDcard(string subAccount, string beneficiaryName, string beneficiaryIdCode, 
      string beneficiaryIdDate, string beneficiaryIdPlace, string beneficiaryBank, string p_CITYBANK, string p_CITYEF,
      double amount, string description)
    {
      // Ten positional values, including the beneficiary's ID details and the two city arguments,
      // in the order the function receives them.
      return ObdaRexAdapter.ExecuteFunction<string>("CashTransferExternalWithIDcard", new object[]
                                                                                {subAccount, beneficiaryName, beneficiaryIdCode, 
                                                                                 beneficiaryIdDate, beneficiaryIdPlace, 
                                                                                 beneficiaryBank, p_CITYBANK, p_CITYEF, 
                                                                                 amount, description });
    }

    /// <summary>
    /// Lấy thông tin lịch sử chuyển khoản từ ngày đến ngày
    /// </summary>
    /// <param name="custodyCode"></param>
    /// <param name="subAccount"></param>
    /// <param name="status"></param>
    /// <param name="channel"></param>
    /// <param name="fromDate"></param>
    /// <param name="toDate"></param>
    /// <returns></returns>
    public DataTable GetTranferHistory(string custodyCode, string subAccount, string status, string channel, string fromDate,
      string toDate)
    {
      // Six names bound by position to the six values; channel is sent under VIA and the dates
      // under F_DATE and T_DATE as given, with no parsing here.
      return ObdaRexAdapter.GetDataFromBoReturnDataTable("GET_TRANSFER_RECORD", "HT4B"
                   , new[] { "CUSTODYCD", "AFACCTNO", "STATUS", "VIA", "F_DATE", "T_DATE" }
                   , new[] { custodyCode, subAccount, status, channel, fromDate, toDate });
    }

    /// <summary>
    /// Lấy danh sách ngân hàng
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public DataTable GetBankName(string name)
    {
      return ObdaRexAdapter.GetDataFromBoReturnDataTable("GET_BANK_NAME", "HT4B"
        , new[] { "CUSTODYCD" }
        , new[] { "" });
    }

    /// <summary>
    /// Lấy tỉnh thành theo ngân hàng.
    /// </summary>
    /// <param name="bankNo"></param>
    /// <returns></returns>
    public DataTable GetBankBranch(string bankNo)
    {
      // The bank number is sent unchanged under BANK_NO.
      return ObdaRexAdapter.GetDataFromBoReturnDataTable("GET_BANK_BRANCH", "HT4B"
        , new[] { "BANK_NO" }
        , new[] { bankNo });
    }

    /// <summary>
    /// Đăng ký tài khoản ngân hàng.
    /// </summary>
    public void CashTransferRegister(string pType, string pAfacctno, string pCiacctno, string pCiname, string pBankacc,
        string pBankacname, string pBankname, string pCityef, string pCitybank, string pBankid, string pBankorgno,
        out string pErrCode, out string pErrMessage)
    {
      // Out parameters must be assigned before use; these defaults are also sent as the starting
      // values of the two error slots in the value array.
      pErrCode = "0";
      pErrMessage = string.Empty;

      // The four arrays are index-aligned, each with 13 entries: names, values, type names and a
      // per-parameter code that is "2" for the two error slots and "1" for the rest; adding a
      // parameter means inserting at the same index in all four.
      var json = ObdaRexAdapter.ExecBoFunction("REGISTER_CASH_TRANSFER", "HT4B", new[]
      {
        "p_type",
        "p_afacctno",
        "p_ciacctno",
        "p_ciname",
        "p_bankacc",
        "p_bankacname",
        "p_bankname",
        "p_cityef",
        "p_citybank",
        "P_BANKID",
        "P_bankorgno",
        "p_err_code",
        "p_err_message"
      }, new object[]
      {
        pType,
        pAfacctno,
        pCiacctno,
        pCiname,
        pBankacc,
        pBankacname,
        pBankname,
        pCityef,
        pCitybank,
        pBankid,
        pBankorgno,
        pErrCode,
        pErrMessage
      }, new[]
      {
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
      }, new[]
      {
        "1",
        "1",
        "1",
        "1",
        "1",
        "1",
        "1",
        "1",
        "1",
        "1",
        "1",
        "2",
        "2"
      });

      // The adapter's result is parsed as a flat string-to-string JSON object.
      var dic = JsonConvert.DeserializeObject<Dictionary<string, string>>(json);
      // TryGetValue sets the out value to null when the key is missing, so the "0" and empty
      // defaults do not survive an absent key.
      dic.TryGetValue("p_err_code", out pErrCode);
      dic.TryGetValue("p_err_message", out pErrMessage);
    }

    public DataTable GetBankOrgNo(string bankinfo)
    {
      // The branch information string is bound under sb_branch_code and the result table returned
      // as is.
      return ObdaRexAdapter.GetDataFromBoReturnDataTable("GET_BANK_ORGNO_FROM_BANK_BRANCHINFO", "HT4B"
                                                            , new[] { "sb_branch_code" }
                                                            , new[] { bankinfo });
    }
    /// <summary>
    /// Xóa bỏ đăng ký tài khoản ngân hàng.
    /// </summary>
    public void DeleteCashTransferRegister(string pType, string pAfacctno, string pCiacctno, string pBankacc, out string pErrCode, out string pErrMessage)
    {
      // Same defaults and reuse as in CashTransferRegister, here with six aligned entries per
      // array.
      pErrCode = "0";
      pErrMessage = string.Empty;

      // Only type, both account numbers and the bank account identify the registration; the two
      // error slots come last with code "2".
      var json = ObdaRexAdapter.ExecBoFunction("DELETE_REGISTER_CASH_TRANSFER", "HT4B", new[]
      {
        "p_type",
        "p_afacctno",
        "p_ciacctno",
        "p_bankacc",
        "p_err_code",
        "p_err_message"
      }, new object[]
      {
        pType,
        pAfacctno,
        pCiacctno,
        pBankacc,
        pErrCode,
        pErrMessage
      }, new[]
      {
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
      }, new[]
      {
        "1",
        "1",
        "1",
        "1",
        "2",
        "2"
      });

      // As in CashTransferRegister, a missing key leaves the matching out value null.
      var dic = JsonConvert.DeserializeObject<Dictionary<string, string>>(json);
      dic.TryGetValue("p_err_code", out pErrCode);
      dic.TryGetValue("p_err_message", out pErrMessage);
    }

    /// <summary>
    /// Sửa đăng ký tài khoản ngân hàng.
    /// </summary>
    public void EditCashTransferRegister(string pType, string pAfacctno, string pCiacctno, string pCiname, string pBankacc, string pBankacname, string pCiacctnoOld, string pBankaccOld, out string pErrCode, out string pErrMessage)
    {
      // Same out-parameter defaults, sent as the error slots' starting values.
      pErrCode = "0";
      pErrMessage = string.Empty;

      // Sends new values alongside pCiacctnoOld and pBankaccOld; ten entries per array, with the
      // error slots last.
      var json = ObdaRexAdapter.ExecBoFunction("EDIT_REGISTER_CASH_TRANSFER", "HT4B", new[]
      {
        "p_type",
        "p_afacctno",
        "p_ciacctno",
        "p_ciname",
        "p_bankacc",
        "p_bankacname",
        "p_ciacctno_old",
        "p_bankacc_old",
        "p_err_code",
        "p_err_message"
      }, new object[]
      {
        pType,
        pAfacctno,
        pCiacctno,
        pCiname,
        pBankacc,
        pBankacname,
        pCiacctnoOld,
        pBankaccOld,
        pErrCode,
        pErrMessage
      }, new[]
      {
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2",
        "VARCHAR2"
      }, new[]
      {
        "1",
        "1",
        "1",
        "1",
        "1",
        "1",
        "1",
        "1",
        "2",
        "2"
      });

      // Same JSON read-back as the other two registration calls; missing keys yield null outputs.
      var dic = JsonConvert.DeserializeObject<Dictionary<string, string>>(json);
      dic.TryGetValue("p_err_code", out pErrCode);
      dic.TryGetValue("p_err_message", out pErrMessage);
    }

    public DataTable GetOtherUserInfo(string custodyCode)
    {
      // Custody code is bound under CUSTODYCD and the table is returned without checks.
      return ObdaRexAdapter.GetDataFromBoReturnDataTable("GETOTHERUSERINFO", "HT4B"
        , new[] { "CUSTODYCD" }
        , new[] { custodyCode });
    }

    public DataSet InquiryBankAccountInfo(string accountid)
    {
      // Single positional argument; the DataSet comes straight from the adapter with no null or
      // table-count check.
      return ObdaRexAdapter.ExecuteFunctionReturnDataSet("GetMSBAccountInfo", new object[] { accountid });
    }
  }
}
