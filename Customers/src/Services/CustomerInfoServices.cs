/*
 * Gives the customer screens query and registration calls against the back office, each a thin
 * wrapper that sends one named command through the injected IObdaRexAdapter. Every call builds
 * parallel arrays of parameter names, values and, for most calls, type names, matched by position,
 * and passes its arguments through unchanged with no checks. Queries return the adapter's
 * DataTable or DataSet as it comes. The two registration calls read an error code and message back
 * from a JSON reply, and GetGeneralAccountLNInfo joins two result sets into one DataSet linked by
 * a relation. The adapter set in the constructor is the only state.
 */
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using ObdaRex.Customers.Constants;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers.Services
{
    /// <summary>
    /// Each method builds its arguments afresh and keeps nothing between calls, so one instance can
    /// serve repeated queries.
    /// </summary>
    class CustomerInfoServices : ICustomerInfoServices
    {
        /// <summary>
        /// Every method dereferences the adapter, so a null adapter only fails when the first call
        /// is made.
        /// </summary>
        public CustomerInfoServices(IObdaRexAdapter obdaRexAdapter)
        {
            ObdaRexAdapter = obdaRexAdapter;
        }

        /// <summary>
        /// The protected get and set let a derived class read or swap the adapter that all calls
        /// below go through.
        /// </summary>
        protected IObdaRexAdapter ObdaRexAdapter
        {
            get;
            set;
        }
        /// <summary>
        /// Get sub account info
        /// </summary>
        public DataTable GetSubAccountInfo(string subaccount)
        {
            // Sends GET_SUBACCOUNT_INFO with the sub account as its only parameter, p_afacctno,
            // typed VARCHAR2; the types array must stay aligned with the names and values.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GET_SUBACCOUNT_INFO", "HT4B",
                new[]
	            {
                    "p_afacctno"
	            },
                new[]
	            {
                    subaccount
	            },
                new[]
	            {
                    "VARCHAR2"
	            }
                );
        }

        /// <summary>
        /// Get Balance information.
        /// </summary>
        public DataTable GetBalance(string Account)
        {
            // Only ACCTNO carries a caller value; f_TABLENAME, f_INDATE and f_type always go out
            // as empty strings.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "BD_GET_ACCOUNT_INFO_02", "HT4B",
                new[] { "f_TABLENAME", "ACCTNO", "f_INDATE", "f_type" },
                new[] { string.Empty, Account, string.Empty, string.Empty },
                new[] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" });
        }

        /// <summary>
        /// Get information for securities balance.
        /// </summary>
        public DataTable GetSecuritiesBalance(string subAccount, string type)
        {
            // type is sent as p_getfullrectype unchanged, so the caller decides which values are
            // allowed.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GET_SEACCOUNT_INFO",
                "HT4B",
                new[]
	            {
                    "p_afacctno",
                    "p_getfullrectype"
	            },
                new[]
	            {
                    subAccount,
                    type
	            },
                new[]
	            {
                    "VARCHAR2",
                    "VARCHAR2"
	            }
                );
        }

        /// <summary>
        /// Get potiental PP & SE
        /// </summary>
        public DataTable GetPpSe(string subAccount, string symbol, string price, string channel)
        {
            // The quote price travels as a string and channel fills p_via; all four arrays line up
            // position by position.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "BD_SP_GET_PPSE", "HT4B",
                new[]
	            {
                    "p_afacctno", 
                    "p_symbol", 
                    "p_quoteprice", 
                    "p_via"
	            },
                new[]
	            {
                    subAccount, 
                    symbol,
                    price,   
                    channel
	            },
                new[]
	            {
                    "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2"
	            }
                );
        }

        /// <summary>
        /// To return a portfolios' datatable.
        /// </summary>
        public DataTable GetPortfolios(string custodyCode, string account, string symbol)
        {
            // Uses the adapter call that takes names and values only, with no type array; custody
            // code, account and symbol fill CUSTODYCD, ACCTNO and SYMBOL in that order.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "BD_GET_PORTFOLIO", "HT4B",
                new[] { "CUSTODYCD", "ACCTNO", "SYMBOL" },
                new[] { custodyCode, account, symbol });
        }

        /// <summary>
        /// To return MR0003 information of the sub account.
        /// </summary>
        public DataTable GetMr0003(string subaccount)
        {
            // Same short call form as GetPortfolios, with the sub account sent as ACCTNO.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "GET_MR0003", "HT4B",
                new[] { "ACCTNO" },
                new[] { subaccount });
        }

        /// <summary>
        /// To return information from MARGIN's
        /// </summary>
        public DataTable GetMarginLoans(string subaccount)
        {
            // Sends the sub account as the only value of GET_INFO_FOR_MARGIN, typed VARCHAR2.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GET_INFO_FOR_MARGIN", "HT4B",
                new[]
	            {
                    "pv_strAFACCTNO "
	            },
                new[]
	            {
                    subaccount
	            },
                new[]
	            {
                    "VARCHAR2"
	            });
        }

        /// <summary>
        /// To get gain/loss information by custodycode, sub account, symbol and date.
        /// </summary>
        public DataTable GetGainLoss(string custodycode, string subaccount, string symbol, string fromDate, string toDate)
        {
            // Five values in order: custody code, sub account, symbol, then the from and to dates,
            // sent as strings in whatever date format the caller supplies.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GET_GAIN_LOSS_INFO", "HT4B",
                new[]
	            {
                    "p_custodycd", 
                    "p_afacctno", 
                    "SYMBOL",
                    "F_DATE",
                    "T_DATE"
	            },
                new[]
	            {
                    custodycode,
                    subaccount,   
                    symbol,
                    fromDate,
                    toDate
	            },
                new[]
	            {
                    "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2"
	            }
                );
        }

        /// <summary>
        /// To return cashbalance of the customer(except t+3)
        /// </summary>
        public DataTable GetCash4T3(string subaccount)
        {
            // Single-parameter report shaped like GetMarginLoans, under the GET_CASH_FOR_T3
            // command.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GET_CASH_FOR_T3", "HT4B",
                new[]
	            {
                    "pv_strAFACCTNO "
	            },
                new[]
	            {
                    subaccount
	            },
                new[]
	            {
                    "VARCHAR2"
	            });
        }

        /// <summary>
        /// To get infomation of DF group.
        /// </summary>
        public DataTable GetDfGroupInfo(string subAccount)
        {
            // AFACCTNO carries the sub account, typed VARCHAR2.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GET_GROUPDF_INFO",
                "HT4B",
                new[]
	            {
                    "AFACCTNO"
	            },
                new[]
	            {
                    subAccount
	            },
                new[]
	            {
                    "VARCHAR2"
	            }
                );
        }

        /// <summary>
        /// To return Right off list information.
        /// </summary>
        public DataTable GetRightOffList(string subAccount)
        {
            // Sends the sub account as p_afacctno to GET_RIGHTOF_LIST.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GET_RIGHTOF_LIST", "HT4B",
                new[]
	            {
                    "p_afacctno",
	            },
                new[]
	            {
                    subAccount
	            },
                new[]
	            {
                    "VARCHAR2"
	            }
                );
        }

        /// <summary>
        /// To get personal information.
        /// </summary>
        public DataTable GetPersonalInfo(string username, string userid)
        {
            // username is sent as p_CUSTODYCD and userid as p_TLID, so callers must put the
            // custody code in the username slot.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                                "GET_PERSONAL_INFO", "HT4B",
                                new[]
	            {
                    "p_CUSTODYCD",
                    "p_TLID",
	            },
                                new[]
	            {
                    username,
                    userid
	            },
                                new[]
	            {
                    "VARCHAR2",
                    "VARCHAR2"
	            }
                                );
        }

        /// <summary>
        /// To return Authorized list of the account.
        /// </summary>
        public DataTable GetAuthorizedList(string custodycd)
        {
            // Short call form; the custody code is the only value.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "GET_AUTHORIZED_LIST", "HT4B",
                new[]
	            {
                    "p_custodycd",
	            },
                new[]
	            {
                    custodycd
	            }
                );
        }

        /// <summary>
        /// To return the changes of the customer's information between two dates.
        /// </summary>
        public DataTable GetHistoryChangeInfo(string custodycd, string fromDate, string toDate)
        {
            // The command name comes from CommandNames.HistoryChangeInfo rather than a literal;
            // the dates go unchanged as F_DATE and T_DATE.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                CommandNames.HistoryChangeInfo, "HT4B",
                new[]
	            {
                    "p_custodycd", "F_DATE", "T_DATE"
	            },
                new[]
	            {
                    custodycd, fromDate, toDate
	            }
                );
        }

        // Get account info.
        public DataTable GetAccountInfo(string custodyCode, string custid)
        {
            // custid goes out as P_CUSTID next to the custody code.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "PR_GETACCOUNT_INFO", "HT4B",
                new[]
	            {
                    "p_custodycd",
                    "P_CUSTID"
	            },
                new[]
	            {
                    custodyCode,
                    custid
	            },
                new[]
	            {
                    "VARCHAR2",
                    "VARCHAR2"
	            }
                );
        }

        // Get bank info.
        public DataTable GetBankInfo(string afacctno)
        {
            // Short call form keyed by AFACCTNO.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "BD_GET_BANK_INFO", "HT4B",
                new[]
	            {
                    "AFACCTNO"
	            },
                new[]
	            {
                    afacctno
	            }
                );
        }

        // Get information in CA
        public DataTable GetCa1012(string subaccount)
        {
            // Short call form keyed by AFACCTNO, under GET_CA1012.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "GET_CA1012", "HT4B",
                new[]
	            {
                    "AFACCTNO"
	            },
                new[]
	            {
                    subaccount
	            }
                );
        }

        // Get information in MR0008 table
        public DataTable GetMr0008(string subaccount)
        {
            // Short call form keyed by AFACCTNO, under GET_MR0008.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "GET_MR0008", "HT4B",
                new[]
	            {
                    "AFACCTNO"
	            },
                new[]
	            {
                    subaccount
	            }
                );
        }

        // Get information in MR0002, ACCTNO
        public DataTable GetMr0002(string subaccount)
        {
            // Unlike GetMr0008, this sends the sub account under ACCTNO.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "GET_MR0002", "HT4B",
                new[]
	            {
                    "ACCTNO"
	            },
                new[]
	            {
                    subaccount
	            }
                );
        }

        /// <summary>
        /// To return LN0001
        /// </summary>
        public DataTable GetLn0001(string subaccount, string tellerId)
        {
            // Sub account and teller ID go as ACCTNO and TLID, in that order.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "GET_LN0001", "HT4B",
                new[]
	            {
                    "ACCTNO", "TLID"
	            },
                new[]
	            {
                    subaccount, tellerId
	            }
                );
        }

        /// <summary>
        /// To return GET_CUSTOMER_EXPIRE_MONEY
        /// </summary>
        public DataTable GetCustomerExpire(string tellerId)
        {
            // Keyed only by the teller ID, not by a customer.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GET_CUSTOMER_EXPIRE_MONEY", "HT4B",
                new[]
	            {
                    "p_tlid"
	            },
                new[]
	            {
                    tellerId
	            },
                new[]
	            {
                    "VARCHAR2"
	            }
                );
        }

        /// <summary>
        /// To return MR0002 in Teller.
        /// </summary>
        public DataTable GetTellerMr0002(string tellerId)
        {
            // Teller-level query keyed by TLID under GETMR0002, a command name written without the
            // underscore used in GetMr0002.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GETMR0002", "HT4B",
                new[]
	            {
                    "TLID"
	            },
                new[]
	            {
                    tellerId
	            },
                new[]
	            {
                    "VARCHAR2"
	            }
                );
        }

        /// <summary>
        /// To return MR0003 in Teller.
        /// </summary>
        public DataTable GetTellerMr0003(string tellerId)
        {
            // Same shape as GetTellerMr0002, under GETMR0003.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GETMR0003", "HT4B",
                new[]
	            {
                    "TLID"
	            },
                new[]
	            {
                    tellerId
	            },
                new[]
	            {
                    "VARCHAR2"
	            }
                );
        }

        /// <summary>
        /// To return LN0001 in Teller.
        /// </summary>
        public DataTable GetTellerLn0001(string tellerId)
        {
            // Short call form, unlike the two teller methods above, so no type array is sent.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "GETLN0001", "HT4B",
                new[]
	            {
                    "TLID"
	            },
                new[]
	            {
                    tellerId
	            }
                );
        }

        /// <summary>
        /// Get synthetic lookup
        /// </summary>
        public DataTable GetSyntheticLookup(string custodyCode, string subAccount, string fromdate, string todate)
        {
            // Custody code, sub account and a date range, all typed VARCHAR2.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GET_SYNTHETIC_LOOKUP", "HT4B",
                new[]
	            {
                    "PV_CUSTODYCD",
                    "PV_AFACCTNO",
                    "pv_FDATE",
                    "pv_TDATE"
	            },
                new[]
	            {
                    custodyCode, 
                    subAccount, 
                    fromdate, 
                    todate
	            },
                new[]
	            {
                    "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2"
	            }
                );
        }

        /// <summary>
        /// Get the orders of a sub account placed between two dates
        /// </summary>
        public DataTable GetOrdersByCareby(string custodyCode, string subAccount, string fromdate, string todate)
        {
            // Same four parameters as GetSyntheticLookup, but the command name comes from
            // CommandNames.GetOrdersByCareby.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                CommandNames.GetOrdersByCareby, "HT4B",
                new[]
	            {
                    "PV_CUSTODYCD",
                    "PV_AFACCTNO",
                    "pv_FDATE",
                    "pv_TDATE"
	            },
                new[]
	            {
                    custodyCode, 
                    subAccount, 
                    fromdate, 
                    todate
	            },
                new[]
	            {
                    "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2"
	            }
                );
        }

        // Get registered service.
        public DataTable GetRegisteredService(string custodyCode)
        {
            // Lists services by custody code alone.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GET_REGISTERED_SERVICE", "HT4B",
                new[]
	            {
                    "PV_CUSTODYCD"
	            },
                new[]
	            {
                    custodyCode
	            },
                new[]
	            {
                    "VARCHAR2"
	            }
                );
        }

        /// <summary>
        /// To register service.
        /// </summary>
        public void RegisterService(string custodycode, string code, string type, out string errorCode, out string errorMessage)
        {
            // These starting values go out as the fourth and fifth values of the call and are then
            // replaced by whatever the reply holds.
            errorCode = "0";
            errorMessage = string.Empty;

            // ExecBoFunction takes a fourth array of per-parameter markers, "1" for the three
            // inputs and "2" for the two error parameters, and returns a string instead of a
            // table.
            string dataRegister = ObdaRexAdapter.ExecBoFunction(
                "REGISTERE_SERVICE", "HT4B",
                new[]
	            {
                    "PV_CUSTODYCD", "pv_code", "pv_register ",
                    "p_err_code", "p_err_message"
	            },
                new object[]
	            {
                    custodycode, code, type, 
                    errorCode, errorMessage
	            },
                new[]
	            {
                    "VARCHAR2", "VARCHAR2", "VARCHAR2", 
                    "VARCHAR2", "VARCHAR2"
	            },
                new[]
	            {
                    "1", "1", "1", "2", "2"
	            }
                );

            // The reply is read as a JSON object of string values keyed by parameter name.
            var dicdataRegister = JsonConvert.DeserializeObject<Dictionary<string, string>>(
                dataRegister
                );

            // Dictionary.TryGetValue sets the out value to null when the key is missing, so a
            // reply without p_err_code leaves errorCode null rather than "0".
            dicdataRegister.TryGetValue("p_err_code", out errorCode);
            dicdataRegister.TryGetValue("p_err_message", out errorMessage);
        }

        /// <summary>
        /// To get Customer Info 01.
        /// </summary>
        public DataTable GetCustomerInfo01(string custodycode)
        {
            // Short call form with the custody code as CUSTODYCD.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "GET_CUSTOMER_INFO_01", "HT4B",
                new[]
	            {
                    "CUSTODYCD"
	            },
                new[]
	            {
                    custodycode
	            }
                );
        }
        #region " Odd lot SE "
        /// <summary>
        /// Get list stock for SEOddLot
        /// </summary>
        public DataSet getSEOddLot(string afacctno)
        {
            // Returns a DataSet rather than a table, and targets "Orders" instead of "HT4B".
            return ObdaRexAdapter.ExecuteBoReportReturnDataSet(
                "GETLISTSELLSTOCK", "Orders",
                new[]
	            {
                    "p_afacctno"
	            },
                new[]
	            {
                    afacctno
	            },
                new[]
	            {
                    "VARCHAR2"
	            }
                );
        }
        /// <summary>
        /// Get SEOddLot information for cust
        /// </summary>
        public DataSet getSEOddLotInfo(string afacctno)
        {
            // Same call shape as getSEOddLot, under GETLISTSEARCHSTATUS.
            return ObdaRexAdapter.ExecuteBoReportReturnDataSet(
                "GETLISTSEARCHSTATUS", "Orders",
                new[]
	            {
                    "p_afacctno"
	            },
                new[]
	            {
                    afacctno
	            },
                new[]
	            {
                    "VARCHAR2"
	            }
                );
        }

        /// <summary>
        /// Fetches odd-lot sale records for a custody code, sub account, date range and symbol as a
        /// DataSet, with all five values typed VARCHAR2.
        /// </summary>
        public DataSet getHisttorySEOddLotInfo(string custodycd, string afacctno, string fromdate, string todate, string symbol)
        {
            return ObdaRexAdapter.ExecuteBoReportReturnDataSet(
                                "GETLISTSELLSTOCKSTATEMENT", "Orders",
                                new[]
	            {
                    "p_custodycd",
                    "p_afacctno",
                    "p_f_date",
                    "p_t_date",
                    "p_symbol"
	            },
                                new[]
	            {
		            custodycd,
                    afacctno,
                    fromdate,
                    todate,
                    symbol
	            },
                                new[]
	            {
                    "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2"
	            }
                                );
        }

        /// <summary>
        /// To register sales stock
        /// </summary>
        public void RegisterSell(string afacctno, string symbol, int qtty, string desc, out string errorCode, out string errorMessage)
        {
            // As in RegisterService, these starting values go out with the call and are
            // overwritten from the reply.
            errorCode = "0";
            errorMessage = string.Empty;

            // An object array is needed because qtty stays an int, typed NUMBER, among string
            // values; the marker array has six entries to match the six names.
            var dataRegister = ObdaRexAdapter.ExecBoFunction(
                "REGISTERSELLSTOCK", "Orders",
                new[]
	            {
                    "p_afacctno", "p_symbol","p_qtty", "p_desc",
                    "p_err_code", "p_err_message"
	            },
                new object[]
	            {
                    afacctno, symbol, qtty, desc,
                    errorCode, errorMessage
	            },
                new[]
	            {
                    "VARCHAR2", "VARCHAR2", "NUMBER", "VARCHAR2", "VARCHAR2", "VARCHAR2"
	            },
                new[]
	            {
                    "1", "1", "1", "1", "2", "2"
	            }
                );

            var dicdataRegister = JsonConvert.DeserializeObject<Dictionary<string, string>>(
                dataRegister
                );
            // Missing keys leave the out values null, as in RegisterService.
            dicdataRegister.TryGetValue("p_err_code", out errorCode);
            dicdataRegister.TryGetValue("p_err_message", out errorMessage);
        }
        #endregion
        /// <summary>
        /// To Check PIN information for the customer by username
        /// </summary>
        public DataTable CheckPin(string username, string sTradingPassword)
        {
            // The user name and trading password go to CHECK_SMS_PASSWORD as plain values; the
            // table comes back uninterpreted, so the caller decides whether the check passed.
            return ObdaRexAdapter.GetDataFromBoReturnDataTable(
                "CHECK_SMS_PASSWORD", "HT4B",
                new[]
	            {
                    "SUSERNAME",
                    "STRADINGPASSWORD"
	            },
                new[]
	            {
                    username,sTradingPassword
	            }
                );
        }

        /// <summary>
        /// To get general account information
        /// </summary>
        public DataTable GetGeneralAccountInfo(string subaccount)
        {
            // Targets "CI" with the sub account as p_afacctno.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GETSUBACCOUNTSUMMARY", "CI",
                new[]
	            {
                    "p_afacctno"
	            },
                new[]
	            {
                    subaccount
	            },
                new[]
	            {
                    "VARCHAR2"
	            }
                );
        }

        /// <summary>
        /// To get general account CI information
        /// </summary>
        public DataTable GetGeneralAccountCIInfo(string p_custodycd, string afacctno)
        {
            // Custody code and sub account go out as p_custodycd and afacctno.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GETCASHBALANCE", "Orders",
                new[]
	            {
                    "p_custodycd",
                    "afacctno"
	            },
                new[]
	            {
                    p_custodycd,
                    afacctno
	            },
                new[]
	            {
                    "VARCHAR2", "VARCHAR2"
	            }
                );
        }

        /// <summary>
        /// To get general account SE information
        /// </summary>
        public DataTable GetGeneralAccountSEInfo(string p_custodycd, string p_afacctno, string p_symbol)
        {
            // The symbol narrows the securities list; all three values are strings.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GETSEACOUNT", "Orders",
                new[]
	            {
                    "p_custodycd",
                    "p_afacctno",
                    "p_symbol"
	            },
                new[]
	            {
                    p_custodycd, p_afacctno, p_symbol
	            },
                new[]
	            {
                    "VARCHAR2", "VARCHAR2", "VARCHAR2"
	            }
                );
        }


        /// <summary>
        /// To get general account LN information
        /// </summary>
        public DataSet GetGeneralAccountLNInfo(string p_custodycd, string afacctno)
        {
            // The first result set holds the table whose LNACCTNO column becomes the parent side
            // of the relation below.
            DataSet ds = ObdaRexAdapter.ExecuteBoReportReturnDataSet(
                "GETLNMASTER", "Orders",
                new[]
	            {
                    "p_CUSTODYCD",
                    "p_AFACCTNO"
	            },
                new[]
	            {
                    p_custodycd,
                    afacctno
	            },
                new[]
	            {
                    "VARCHAR2", 
                    "VARCHAR2"
	            }
                );

            // A second query, routed through MessageObjectFieldName.BODATA_FUNCTION, fetches
            // detail rows for the same custody code and account.
            DataSet dsDetail = ObdaRexAdapter.ExecuteBoReportReturnDataSet(
                "BD_GET_OUT_STANDING_DETAIL_STATEMENT",
                MessageObjectFieldName.BODATA_FUNCTION,
                new[]
	            {
                    "CUSTODYCD", "ACCTNO"
	            },
                new[]
	            {
                    p_custodycd, afacctno
	            },
                new[]
	            {
                    "VARCHAR2", "VARCHAR2"
	            }
                );
            // A DataTable can belong to only one DataSet, so the first detail table is copied
            // before it is added; a detail result with no tables fails here.
            DataTable dt = dsDetail.Tables[0].Copy();
            // The table is renamed so the relation below can look it up by this name.
            dt.TableName = "BD_GET_OUT_STANDING_DETAIL";
            ds.Tables.Add(dt);
            // Links each parent row to the detail rows with the same LNACCTNO; false creates no
            // constraints, so duplicate parent keys or detail rows without a parent do not throw,
            // but a table lacking LNACCTNO does.
            ds.Relations.Add("DEAL", ds.Tables[0].Columns["LNACCTNO"], ds.Tables["BD_GET_OUT_STANDING_DETAIL"].Columns["LNACCTNO"], false);
            // The returned set holds the original tables, the added detail table and the DEAL
            // relation.
            return ds;
        }

        /// <summary>
        /// To get general account order buy information
        /// </summary>
        public DataTable GetGeneralAccountODBuyInfo(string p_CUSTODYCD, string p_AFACCTNO, string p_TLID)
        {
            // Buy orders filtered by custody code, sub account and teller ID.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GETODMASTBUY", "Orders",
                new[]
	            {
                    "p_CUSTODYCD",
                    "p_AFACCTNO", 
                    "p_TLID"
	            },
                new[]
	            {
		            p_CUSTODYCD,p_AFACCTNO, p_TLID
	            },
                new[]
	            {
                    "VARCHAR2", 
                    "VARCHAR2",
                    "VARCHAR2"
	            }
                );
        }

        /// <summary>
        /// To get general account order sell information
        /// </summary>
        public DataTable GetGeneralAccountODSellInfo(string p_CUSTODYCD, string p_AFACCTNO, string p_TLID)
        {
            // Sell-side twin of GetGeneralAccountODBuyInfo, with the same three parameters.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GETODMASTSELL", "Orders",
                new[]
	            {
                    "p_CUSTODYCD",
                    "p_AFACCTNO",
                    "p_TLID"
	            },
                new[]
	            {
                    p_CUSTODYCD,p_AFACCTNO, p_TLID
	            },
                new[]
	            {
                    "VARCHAR2", 
                    "VARCHAR2",
                    "VARCHAR2"
	            }
                );
        }

        /// <summary>
        /// To get general asset package
        /// </summary>
        public DataTable GetPortfolioInfo(string pv_custodycd, string pv_afacctno,
                                            string pv_symbol, string pv_gettype, string p_TLID)
        {
            // The pv_ arguments map in order onto the p_ parameter names; pv_gettype goes out as
            // p_GETTYPE.
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GETPORFOLIOINFO", "SE",
                new[]
	            {
                    "p_CUSTODYCD",
                    "p_AFACCTNO",
                    "p_SYMBOL",
                    "p_GETTYPE",
                    "p_TLID" 
	            },
                new[]
	            {
                    pv_custodycd, pv_afacctno, pv_symbol, pv_gettype, p_TLID
	            },
                new[]
	            {
                    "VARCHAR2", 
                    "VARCHAR2", 
                    "VARCHAR2",
                    "VARCHAR2", 
                    "VARCHAR2"
	            }
                );
        }

        /// <summary>
        /// Fetches the asset structure for a custody code, sub account and teller ID as a
        /// DataTable, using the same "SE" target as GetPortfolioInfo.
        /// </summary>
        public DataTable getAssetStructure(string pv_custodycd, string pv_afacctno, string p_TLID)
        {
            return ObdaRexAdapter.ExecuteBoReportReturnDataTable(
                "GETASSETSTRUCTURE", "SE",
                new[]
	            {
                    "p_CUSTODYCD",
                    "p_AFACCTNO",
                    "p_TLID"
	            },
                new[]
	            {
                    pv_custodycd, pv_afacctno, p_TLID
	            },
                new[]
	            {
                    "VARCHAR2",
                    "VARCHAR2",
                    "VARCHAR2"
	            }
                );
        }
    }
}
