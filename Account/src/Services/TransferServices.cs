/*
 * Wraps back-office procedure and report calls for cash transfers, securities transfers,
 * transfer-account registration, fee and history lookups, and PIN/OTP checks, all made through one
 * injected adapter. The only state is that adapter reference, so the methods are independent and
 * need no particular call order. Query methods pass parallel name and value arrays to the adapter
 * and hand back its DataSet or DataTable, sometimes reduced to one table or one number. Command
 * methods call ExecBoFunction, deserialize its JSON reply into a string dictionary, and copy
 * chosen keys into their out parameters. One history lookup instead converts a JSON reply to XML
 * and loads it into a DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.Infrastructure.Library.Helpers;
using Newtonsoft.Json;

namespace ObdaRex.Account.Services
{
    public class TransferServices : ITransferServices
    {
        /// Provider Dependency: IObdaRexAdapter
        private readonly IObdaRexAdapter _obdaRexAdapter;

        /// <summary>
        /// Stores the adapter that every method below reaches through the ObdaRexAdapter property.
        /// </summary>
        public TransferServices(IObdaRexAdapter obdaRexAdapter)
        {
            _obdaRexAdapter = obdaRexAdapter;
        }

        /// <summary>
        /// Leaves the adapter field at null; every service method dereferences ObdaRexAdapter, so
        /// calling one on an instance built this way throws NullReferenceException.
        /// </summary>
        public TransferServices()
        {
        }

        // Property: Access to dependency  
        protected IObdaRexAdapter ObdaRexAdapter
        {
            // Read-only and protected, so a subclass uses the same adapter instance that was given
            // to the constructor.
            get { return _obdaRexAdapter; }
        }

        public double GetAvailableAmount(string subAccount)
        {
            // Runs the GET_CASH_AVAILABLE lookup keyed by AFACCTNO and uses only the first row of
            // the first table.
            var dataset = ObdaRexAdapter.GetDataFromBoReturnDataSet("GET_CASH_AVAILABLE", "CI", new[] { "AFACCTNO" }, new[] { subAccount });
            // An empty result, meaning no tables or no rows, falls through to the zero return
            // instead of indexing a missing row.
            if (dataset.Tables.Count > 0 && dataset.Tables[0].Rows.Count > 0)
            {
                var amount = 0d;
                // The cell is turned into a string and parsed with the current culture. For
                // example, "2500000" returns 2500000, while a DBNull cell becomes "" and fails to
                // parse, so the method returns 0.
                if (double.TryParse(dataset.Tables[0].Rows[0]["AVLWITHDRAW"].ToString(), out amount))
                {
                    return amount;
                }
            }
            // Zero stands for both "no data" and "unparseable value", so callers cannot tell those
            // cases apart from a real zero balance.
            return 0;
        }

        public DataSet GetCustomerInformation(string custodyCode)
        {
            // The custody code is sent under the USERNAME parameter, and the adapter's DataSet is
            // returned unchanged.
            return ObdaRexAdapter.GetDataFromBoReturnDataSet("CUS_INFO", "HT4B", new[] { "USERNAME" }, new[] { custodyCode });
        }

        public void CashTransferInternal(string senderSubAccount, string receiveSubAccount, double amount, string description, out string errorCode, out string errorMessage)
        {
            // These defaults are also the values placed in the two output slots of the call below.
            // After a reply is decoded, the out values come only from the reply.
            errorCode = "0";
            errorMessage = string.Empty;

            // The four arrays are parallel: index i of names, values, type names and flags
            // describes one parameter. Any added or removed parameter must change all four at the
            // same position. Here the two entries flagged "2" are the ones read back from the
            // reply.
            var response = ObdaRexAdapter.ExecBoFunction("EXECINTERNALTRANSFER", "CI",
                        new[] { "p_account", "p_toaccount", "p_amount", "p_desc", "p_err_code", "p_err_message" },
                        new object[] { senderSubAccount, receiveSubAccount, amount, description, errorCode, errorMessage },
                        new[] { "VARCHAR2", "VARCHAR2", "NUMBER", "VARCHAR2", "VARCHAR2", "VARCHAR2" },
                        new[] { "1", "1", "1", "1", "2", "2" });

            // TryGetValue sets its out argument to null when the key is missing, so a reply
            // without p_err_code gives errorCode null, not "0". A reply that deserializes to null
            // makes these calls throw.
            var dictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(response);
            dictionary.TryGetValue("p_err_code", out errorCode);
            dictionary.TryGetValue("p_err_message", out errorMessage);
        }

        public DataTable GetDestinationTransferAccountList(string subAccount)
        {
            var dataset = ObdaRexAdapter.GetDataFromBoReturnDataSet("GETDESTTRFACCTLIST", "HT4B", new[] { "AFACCTNO" }, new[] { subAccount });
            // Returns null, rather than an empty table, when the adapter gives no DataSet or one
            // with no tables. Callers must check for null before reading rows.
            if (dataset == null || dataset.Tables.Count <= 0)
            {
                return null;
            }
            return dataset.Tables[0];
        }

        public void RevertExternalTransfer(string txnum, string txdate, string desc, out string errorCode, out string errorMessage)
        {
            errorCode = "0";
            errorMessage = string.Empty;

            // Identifies the transaction to cancel by its number and date, both sent as strings.
            // The JSON reply is decoded the same way as in the internal transfer above.
            var response = ObdaRexAdapter.ExecBoFunction("CANCELCASHTRANFER", "BOData",
                        new[] { "p_orgtxnum", "p_orgtxdate", "p_desc", "p_err_code", "p_err_message" },
                        new object[] { txnum, txdate, desc, errorCode, errorMessage },
                        new[] { "VARCHAR", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" },
                        new[] { "1", "1", "1", "2", "2" });

            var dictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(response);
            dictionary.TryGetValue("p_err_code", out errorCode);
            dictionary.TryGetValue("p_err_message", out errorMessage);
        }

        public void CashTransferExternal(string account, string bankId, string beneficiaryBank, string beneficiaryAccount,
                                        string beneficiaryName, string beneficiaryIdCode, double amount, double fee,
                                        double vat, double iorofee, string description, out string errorCode, out string errorMessage)
        {
            errorCode = "0";
            errorMessage = string.Empty;

            // Thirteen parallel entries. The four money values (amount, fee, VAT and iorofee) go
            // as NUMBER at indexes 6 to 9, and only the last two, flagged "2", are read back.
            var response = ObdaRexAdapter.ExecBoFunction("EXECEXTERNALTRANSFER", "CI",
                        new[] { "p_account", "P_BANKID", "p_benefbank", "p_benefacct", "p_benefcustname", "p_beneflicense", "p_amount", "p_feeamt", "p_vatamt", " p_iorofee", "p_desc", "p_err_code", "p_err_message" },
                        new object[] { account, bankId, beneficiaryBank, beneficiaryAccount, beneficiaryName, beneficiaryIdCode, amount, fee, vat, iorofee, description, errorCode, errorMessage },
                        new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "NUMBER", "NUMBER", "NUMBER", "NUMBER", "VARCHAR2", "VARCHAR2", "VARCHAR2" },
                        new[] { "1", "1", "1", "1", "1", "1", "1", "1", "1", "1", "1", "2", "2" });

            // Only the error code and message are read back. Any other key in the reply is
            // ignored.
            var dictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(response);
            dictionary.TryGetValue("p_err_code", out errorCode);
            dictionary.TryGetValue("p_err_message", out errorMessage);
        }

        public DataSet GetHistory(string custodyCode, string subAccount, string fromDate, string toDate, string status)
        {
            // Created before the try block, so the method never returns null: on failure or
            // missing data the caller gets this DataSet, possibly empty.
            var dataSetResult = new DataSet();
            try
            {
                // ExecuteFunction passes the five values by position, without names, and returns
                // the reply as a JSON string.
                var response = ObdaRexAdapter.ExecuteFunction("GetTransferRecord", new object[] { custodyCode, subAccount, fromDate, toDate, status });

                // DeserializeXmlNode needs a single root, so the JSON object is wrapped in an
                // element named "root". A top-level ReturnData property then becomes
                // /root/ReturnData.
                var xmlDoc = JsonConvert.DeserializeXmlNode(response, "root");

                if (xmlDoc.DocumentElement != null)
                {
                    var returnData = xmlDoc.DocumentElement.SelectSingleNode("/root/ReturnData");
                    if (returnData != null)
                    {
                        // Only the children of ReturnData are loaded, so any other top-level JSON
                        // property in the reply is dropped.
                        dataSetResult.ReadXml(new StringReader(returnData.InnerXml));
                    }
                }
            }
            catch (Exception ex)
            {
                // Parse or adapter failures are logged and swallowed. The caller then sees the
                // same empty DataSet as when ReturnData is absent.
                EntLibHelper.Error(ex);
            }
            return dataSetResult;
        }

        public DataTable GetTranferHistory(string custodyCode, string subAccount, string fromDate, string toDate, string status)
        {
            // Report calls take names, values and type names but no direction flags, and return
            // the adapter's DataTable directly.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable("GET_TRANSFER_RECORD", "HT4B",
                                                                     new[]
                                                                         {
                                                                             "CUSTODYCD", "AFACCTNO", "F_DATE", "T_DATE",
                                                                             "STATUS"
                                                                         },
                                                                     new[]
                                                                         {custodyCode, subAccount, fromDate, toDate, status},
                                                                     new[] {"VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2"});
        }

        public DataSet GetHistory(string subAccount, string fromDate, string toDate)
        {
            // Fills the custody code and status with "ALL" and delegates to the five-argument
            // overload, so it inherits that overload's logging and never-null result.
            return GetHistory("ALL", subAccount, fromDate, toDate, "ALL");
        }

        public DataTable GetBankName(string name)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GET_BANK_NAME", "HT4B", new[] { "CUSTODYCD" }, new[] { "" });
        }

        public DataTable GetBankBranch(string bankNo)
        {
            // Looks up branches by bank number and returns the adapter's table unchanged.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GET_BANK_BRANCH", "HT4B", new[] { "BANK_NO" }, new[] { bankNo });
        }

        public void CashTransferRegister(string pType, string pAfacctno, string pCiacctno, string pCiname, string pBankacc,
                                        string pBankacname, string pBankname, string pCityef, string pCitybank, string pBankid, string pBankorgno,
                                        out string pErrCode, out string pErrMessage)
        {
            pErrCode = "0";
            pErrMessage = string.Empty;

            // Sends eleven input values and reads back only the error code and message. Missing
            // keys again give null out values.
            var response = ObdaRexAdapter.ExecBoFunction("REGISTER_CASH_TRANSFER", "HT4B",
                        new[] { "p_type", "p_afacctno", "p_ciacctno", "p_ciname", "p_bankacc", "p_bankacname", "p_bankname", "p_cityef", "p_citybank", "P_BANKID", "P_bankorgno", "p_err_code", "p_err_message" },
                        new object[] { pType, pAfacctno, pCiacctno, pCiname, pBankacc, pBankacname, pBankname, pCityef, pCitybank, pBankid, pBankorgno, pErrCode, pErrMessage },
                        new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" },
                        new[] { "1", "1", "1", "1", "1", "1", "1", "1", "1", "1", "1", "2", "2" });

            var dictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(response);
            dictionary.TryGetValue("p_err_code", out pErrCode);
            dictionary.TryGetValue("p_err_message", out pErrMessage);
        }

        public DataTable GetBankOrgNo(string bankinfo)
        {
            // Maps a branch code, sent as sb_branch_code, to a table from the
            // GET_BANK_ORGNO_FROM_BANK_BRANCHINFO lookup.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GET_BANK_ORGNO_FROM_BANK_BRANCHINFO", "HT4B", new[] { "sb_branch_code" }, new[] { bankinfo });
        }

        public void DeleteCashTransferRegister(string pType, string pAfacctno, string pCiacctno, string pBankacc, out string pErrCode, out string pErrMessage)
        {
            pErrCode = "0";
            pErrMessage = string.Empty;

            // Removes a registration identified by type, sub-account, CI account and bank account,
            // using the same call-and-decode pattern.
            var response = ObdaRexAdapter.ExecBoFunction("DELETE_REGISTER_CASH_TRANSFER", "HT4B",
                        new[] { "p_type", "p_afacctno", "p_ciacctno", "p_bankacc", "p_err_code", "p_err_message" },
                        new object[] { pType, pAfacctno, pCiacctno, pBankacc, pErrCode, pErrMessage },
                        new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" },
                        new[] { "1", "1", "1", "1", "2", "2" });

            var dictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(response);
            dictionary.TryGetValue("p_err_code", out pErrCode);
            dictionary.TryGetValue("p_err_message", out pErrMessage);
        }

        public void EditCashTransferRegister(string pType, string pAfacctno, string pCiacctno, string pCiname, string pBankacc,
                                        string pBankacname, string pCiacctnoOld, string pBankaccOld, out string pErrCode, out string pErrMessage)
        {
            pErrCode = "0";
            pErrMessage = string.Empty;

            // Sends both the new CI account and bank account and the previous ones
            // (p_ciacctno_old, p_bankacc_old) in one call.
            var response = ObdaRexAdapter.ExecBoFunction("EDIT_REGISTER_CASH_TRANSFER", "HT4B",
                        new[] { "p_type", "p_afacctno", "p_ciacctno", "p_ciname", "p_bankacc", "p_bankacname", "p_ciacctno_old", "p_bankacc_old", "p_err_code", "p_err_message" },
                        new object[] { pType, pAfacctno, pCiacctno, pCiname, pBankacc, pBankacname, pCiacctnoOld, pBankaccOld, pErrCode, pErrMessage },
                        new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" },
                        new[] { "1", "1", "1", "1", "1", "1", "1", "1", "2", "2" });

            var dictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(response);
            dictionary.TryGetValue("p_err_code", out pErrCode);
            dictionary.TryGetValue("p_err_message", out pErrMessage);
        }

        public DataTable GetOtherUserInfo(string custodyCode)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GETOTHERUSERINFO", "HT4B", new[] { "CUSTODYCD" }, new[] { custodyCode });
        }

        public DataSet InquiryBankAccountInfo(string accountid)
        {
            // Calls the adapter's function API by position with the single account id and returns
            // its DataSet.
            return ObdaRexAdapter.ExecuteFunctionReturnDataSet("GetSELROZOAccountInfo", new object[] { accountid });
        }

        public DataTable GetInternalTransferFee(string fromsubaccount, string tosubaccount, string amount)
        {
            // The amount is sent as a string, so any formatting is left to the caller.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GETINTERNALTRANSFERFEE", "HT4B", new[] { "ACCOUNT", "TOACCOUNT", "AMOUNT" }, new[] { fromsubaccount, tosubaccount, amount });
        }

        public DataTable GetBankTransferFee(string amount, string bankno)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GETBANKTRANSFERFEE", "HT4B", new[] { "AMOUNT", "BANKID" }, new[] { amount, bankno });
        }

        public DataTable GetTransferSecurties(string subaccount)
        {
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable("GET_TRANSFER_SECURITIES", "HT4B",
                                                        new[]
                                                            {
                                                                "p_afacctno"
                                                            },
                                                        new[] { subaccount },
                                                        new[] { "VARCHAR2" });
        }

        public void TransferSecurities(string senSubAccount, string recSubAccount, string symbol, string quantity, string blockquantity, decimal price, out string errCode, out string errMessage)
        {
            // Starts the code at "-1" rather than "0", but the decoded reply overwrites it, so
            // this default only travels as the output slot's value.
            errCode = "-1";
            errMessage = string.Empty;

            // Quantity and blocked quantity are sent as VARCHAR2 strings, not NUMBER.
            string response = ObdaRexAdapter.ExecBoFunction("TRANSFER_SECURITIES", "HT4B",
                        new[] { "p_trfafacctno", "p_rcvafacctno", "p_symbol", "p_quantity", "p_blockedqtty", "p_err_code", "p_err_message" },
                        new object[] { senSubAccount, recSubAccount, symbol, quantity, blockquantity, errCode, errMessage },
                        new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" },
                        new[] { "1", "1", "1", "1", "1", "2", "2" });

            var dictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(response);
            dictionary.TryGetValue("p_err_code", out errCode);
            dictionary.TryGetValue("p_err_message", out errMessage);
        }

        public DataTable InternalTransferList(string custid)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GET_INTERNAL_TRANSFER_LIST", "HT4B", new[] { "CUSTID" }, new[] { custid });
        }

        public DataTable ExternalTransferList(string subaccount)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GET_EXTERNAL_TRANSFER_LIST", "HT4B", new[] { "AFACCTNO" }, new[] { subaccount });
        }

        public DataTable GetAllTransferlist(string subaccount)
        {
            // The sub-account is supplied for both AFACCTNO slots.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GET_CUSTOMER_INFO_04", "HT4B", new[] { "AFACCTNO", "AFACCTNO" }, new[] { subaccount, subaccount });
        }

        public DataTable GetCiAccount(string custodycode, string subaccount)
        {
            // Report call whose second argument is "CI", the same value the internal and external
            // transfer calls use.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable("GETCIACCOUNT", "CI",
                                                            new[]
                                                                {
                                                                    "p_custodycd", "p_afacctno"
                                                                },
                                                            new[] { custodycode, subaccount },
                                                            new[] { "VARCHAR2", "VARCHAR2" });
        }

        public void CheckCashTransfer(string account, string type, double amount, string toaccount, string fee, string feetype, out string receiveamount, out string feeamt, out string vatamt, out string errorCode, out string errorMessage)
        {
            // A failure code and a fixed text message are preset, and the three amounts start at
            // "0". All five are sent as the values of their output slots.
            errorCode = "-1";
            errorMessage = "Lỗi hệ thống";
            receiveamount = "0";
            feeamt = "0";
            vatamt = "0";

            // Five outputs, flagged "2" at indexes 6 to 10. The three amounts are typed NUMBER but
            // come back through the string dictionary.
            var response = ObdaRexAdapter.ExecBoFunction("CHECK_CASH_TRANSFER", "HT4B",
                        new[] { "p_account", "p_type", "p_amount", "p_toaccount", "p_feecd", "p_feetype", "p_refamt", "p_feeamt", "p_vatamt", "p_err_code", "p_err_message" },
                        new object[] { account, type, amount, toaccount, fee, feetype, receiveamount, feeamt, vatamt, errorCode, errorMessage },
                        new[] { "VARCHAR2", "VARCHAR2", "NUMBER", "VARCHAR2", "VARCHAR2", "VARCHAR2", "NUMBER", "NUMBER", "NUMBER", "VARCHAR2", "VARCHAR2" },
                        new[] { "1", "1", "1", "1", "1", "1", "2", "2", "2", "2", "2" });

            // Each out value is replaced by its key's string from the reply. For example, a reply
            // with p_err_code "0" but no p_vatamt leaves vatamt null, not "0".
            var dictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(response);
            dictionary.TryGetValue("p_err_code", out errorCode);
            dictionary.TryGetValue("p_err_message", out errorMessage);
            dictionary.TryGetValue("p_refamt", out receiveamount);
            dictionary.TryGetValue("p_feeamt", out feeamt);
            dictionary.TryGetValue("p_vatamt", out vatamt);
        }

        public DataTable Getstockavaiable(string subaccount, string symbol)
        {
            return ObdaRexAdapter.GetDataFromBoReturnDataTable("GETSTOCKAVAIABLE", "HT4B", new[] { "AFACCTNO", "SYMBOL" }, new[] { subaccount, symbol });
        }

        public DataTable GetCiTransferAmount(string subaccount, string type)
        {
            // Returns the report table for the sub-account and type unchanged.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable("PR_GET_CI_TRANSFER_AMOUNT", "HT4B",
                                                                     new[]
                                                                         {
                                                                             "p_afacctno", "p_type"
                                                                         },
                                                                     new[] { subaccount, type },
                                                                     new[] { "VARCHAR2", "VARCHAR2" });
        }

        public void GetTransferTime(string type, out string errorCode, out string errorMessage)
        {
            errorCode = "-1";
            errorMessage = string.Empty;

            // One input, the transfer type, plus the two error outputs. Callers get only the code
            // and message, with no data table.
            var response = ObdaRexAdapter.ExecBoFunction("GET_TRANSFER_TIME", "HT4B",
                        new[] { "p_tran_type", "p_err_code", "p_err_message" },
                        new object[] { type, errorCode, errorMessage },
                        new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2" },
                        new[] { "1", "2", "2" });

            var dictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(response);
            dictionary.TryGetValue("p_err_code", out errorCode);
            dictionary.TryGetValue("p_err_message", out errorMessage);
        }

        public void GetOTPSMSEMAILWEB(string Username, string SubAccount, string Otauthtype, string Via, out string errorCode, out string errorMessage)
        {
            errorCode = "-1";
            errorMessage = string.Empty;
            // Uses "UserLogin" as the second argument and sends the OTP type value under
            // p_orderdata.
            var response = ObdaRexAdapter.ExecBoFunction("GENOTPSMSEMAILWEB", "UserLogin",
            new[] { "SUSERNAME", "AFACCTNO", "p_orderdata", "p_via", "p_err_code", "p_err_message" },
            new object[] { Username, SubAccount, Otauthtype, Via, errorCode, errorMessage },
            new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" },
            new[] { "1", "1", "1", "1", "2", "2" });
            // A null reply skips decoding. errorCode stays "-1" and errorMessage becomes
            // GetMessage("-1").
            if (response == null)
            {
                errorMessage = ObdaRex.AppResources.ErrorMessage.GetMessage(errorCode);
                return;
            }
            var dictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(response);
            // Only p_err_code is read from a non-null reply, so errorMessage stays the empty
            // string set above.
            dictionary.TryGetValue("p_err_code", out errorCode);
        }

        public void checkOTP(string Username, string Pin, out string errorCode, out string errorMessage, string Via)
        {
            errorCode = "-1";
            errorMessage = string.Empty;
            // p_via is the last entry in every array and is flagged "1" at index 4. Order does not
            // matter as long as all four arrays line up.
            var response = ObdaRexAdapter.ExecBoFunction("VALIDATEPINOTP", "UserLogin",
            new[] { "SUSERNAME", "P_PIN", "p_err_code", "p_err_message", "p_via" },
            new object[] { Username, Pin, errorCode, errorMessage, Via },
            new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" },
            new[] { "1", "1", "2", "2", "1" });
            if (response == null)
            {
                // As in the OTP request, a null reply yields code "-1" and its looked-up message.
                errorMessage = ObdaRex.AppResources.ErrorMessage.GetMessage(errorCode);
                return;
            }
            var dictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(response);
            dictionary.TryGetValue("p_err_code", out errorCode);
        }

        public void LogODAuth(string p_orderid, string p_acctno, string p_codeid, string p_otauthtype, string p_ipaddress, string p_orderdata, string p_macaddress, out string errorCode, out string errorMessage)
        {
            errorCode = "-1";
            errorMessage = string.Empty;
            var response = ObdaRexAdapter.ExecBoFunction("PR_INSERT_TRFAUTH_LOG", "HT4B",
            new[] { "p_orderid", "p_acctno", "p_codeid", "p_otauthtype", "p_ipaddress", "p_orderdata", "p_macaddress", "p_via", "p_err_code", "p_err_message" },
            new object[] { p_orderid, p_acctno, p_codeid, p_otauthtype, p_ipaddress, p_orderdata, p_macaddress, "H", errorCode, errorMessage },
            new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" },
            new[] { "1", "1", "1", "1", "1", "1", "1", "1", "2", "2" });
            if (response == null)
            {
                errorMessage = ObdaRex.AppResources.ErrorMessage.GetMessage(errorCode);
                return;
            }
            var dictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(response);
            // As in the two methods above, only the code is read from the reply, and errorMessage
            // stays empty unless the reply was null.
            dictionary.TryGetValue("p_err_code", out errorCode);
        }
    }
}
