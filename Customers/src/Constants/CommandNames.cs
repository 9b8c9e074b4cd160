/*
 * Holds the string keys the customers module uses to name its screens and the back-office calls
 * behind them, on top of the shared command names it inherits. Two styles sit side by side.
 * PascalCase values mostly repeat their own constant name and label screens, tabs or menu
 * commands. Upper-case values are back-office procedure names, and several of them are the exact
 * text that CustomerServices and AdvancedServices pass to the adapter. Every member is a const
 * string, so its text is copied into each assembly that uses it at compile time, and changing a
 * value means rebuilding those callers.
 */
namespace ObdaRex.Customers.Constants {
    /// <summary>
    /// Code can read both its own keys and the inherited keys through this one type. A constant
    /// declared here with a name the base already uses would hide the base one.
    /// </summary>
    public class CommandNames : Interface.Constants.CommandNames {

        public const string RightSellOddLot = "RightSellOddLot";
        public const string GetListSellStock = "GETLISTSELLSTOCK";
        public const string HomeScreen = "HomeScreen";
        /// <summary>
        /// The value is a back-office code that shares no wording with the constant name.
        /// HistoyInfoChange further down is a separate key whose value is HistoryChangeCusInfo.
        /// </summary>
        public const string HistoryChangeInfo = "GETCFCHANGELOG";
        public const string TransferMenu = "TransferMenu";
        public const string TransferToBankWithIdCode = "TransferToBankWithIdCode";
        public const string TransferInternal = "TransferInternal";
        public const string ConvertBond = "ConvertBond";
        public const string RightPurchase = "RightPurchase";
        public const string TransferToBank = "TransferToBank";
        public const string Advanced = "Advanced";
        public const string OddSecurities = "OddSecurities";
        public const string RightOff = "RightOff";
        public const string BondsToShares = "BondsToShares";
        public const string TermDeposit = "TermDeposit";
        public const string DepositHistory = "DepositHistory";
        public const string TermDepositInQuery = "TermDepositInQuery";
        /// <summary>
        /// The value is spelled QuerryCashLoan, unlike the constant name, so anything keyed on this
        /// string has to use that exact spelling.
        /// </summary>
        public const string QueryCashLoan = "QuerryCashLoan";
        public const string SyntheticLookup = "SyntheticLookup";
        public const string InqueryAccountInfo = "InqueryAccountInfo";

        public const string CheckSMSPass = "CHECK_SMS_PASSWORD";
        /// <summary>
        /// Cac mã ben customers help get data insert into SOrd
        /// giống biến cổ GET_LOAN_INFO
        /// </summary>
        public const string GetCashLoan = "GET_LOAN_INFO";// Sord
        public const string GetSellOddList = "GETSELLODDORDERLIST";
        public const string GetCancelOddList = "GETCANCELODDORDERLIST";
        public const string GetOddInfo = "GETSELLODDORDERINFO";
        public const string TradeOddRetail = "SELLODDORDER";
        public const string CancelTradeOddRetail = "CANCELODDORDER";
        public const string GetCashAvailable = "GET_CASH_AVAILABLE";
        /// <summary>
        /// Thông tin pb_ver_id|custyodyCode
        /// Chuyển sang thông tin bằng idcode  Tranh6CA
        /// </summary>
        public const string GetCustomerInfomation = "CUS_INFO";
        public const string GetSubAccountInfo = "GET_SUBACCOUNT_INFO";
        /// <summary>
        /// Thông tin muc adv,subaccount,fullname,, confirm
        /// </summary>
        public const string GetTransferToBankInfo = "GET_CUSTOMER_INFO_02";
        /// <summary>
        /// Lấy thông tin custCode, subAccount, subAccountId, custName
        /// </summary>
        public const string GetInternalTransferInfo = "GET_CUSTOMER_INFO_03"; //Singnature Tranh8ca 
        public const string GetAuthorizeInfo = "GET_CUSTOMER_INFO_04";//User login|custyodycode
        public const string GetBalance = "BD_GET_ACCOUNT_INFO_02";// Get balace in Tranh7
        /// <summary>
        /// The value GET_SEACCOUNT_INFO does not follow the constant name, so search by value when
        /// tracing where it is used.
        /// </summary>
        public const string GetsecurititesBalance = "GET_SEACCOUNT_INFO";
        public const string GetSignature = "BD_GET_SIGNATURE_BY_CUSTODY_CODE";
        /// <summary>
        /// Thông tin pb_ver_id|custyodyCode  Tranh6bCA
        /// </summary>
        public const string GetCustomerInfomationByIdCodeAndCustodyCode = "CUS_INFO_BY_IDCARD_CUSTODYCD";
        public const string CashTransferInternal = "CashTransferInternal";
        public const string CashTransferExternal = "CashTransferExternal";
        public const string CashTransferExternalWithIDcard="CashTransferExternalWithIDcard";
        /// <summary>
        /// GETDESTTRFACCTLIST is an upper-case back-office code, while the transfer keys just above
        /// are PascalCase and equal their own names.
        /// </summary>
        public const string GetDestinationTransferAccountList = "GETDESTTRFACCTLIST";
        /// <summary>
        /// GetTransactionHistory carries GetTransferRecord, GetTranferHistory carries its own name,
        /// and TranferHistory further down carries GET_TRANSFER_RECORD. These are three distinct
        /// strings and cannot stand in for one another.
        /// </summary>
        public const string GetTransactionHistory = "GetTransferRecord";
        public const string GetTranferHistory = "GetTranferHistory";
        public const string GetCashTransaction = "GET_CI_TRANSACTION_DETAIL";
        public const string GetStockTransaction = "GET_SE_TRANSACTION_DETAIL";

        /// <summary>
        /// Same text as the procedure AdvancedServices.GetAdvanceHistory runs as a back-office
        /// report with five VARCHAR2 parameters.
        /// </summary>
        public const string GetAdvanceHistoryRecord = "PR_GET_ADVANCE_RECORD";
        public const string GetCashInAdvanceInfo = "GET_INFO_ADVANCE_PAYMENT";
        public const string RegisterAdvance = "ADVANCE_PAYMENT";
        /// <summary>
        /// Same text as the function name that AdvancedServices.GetShowHistory executes through
        /// ExecuteFunctionReturnDataSet. That is a separate route from PR_GET_ADVANCE_RECORD above.
        /// </summary>
        public const string GetAdvancedHistory = "GetAdvanceRecord";
        public const string GetRightOffList = "GET_RIGHTOF_LIST";
        public const string GetRightToPurchaseHistory = "GetIssueRecord";
        /// <summary>
        /// Same text as the procedure CustomerServices.GetOrderMatchedList reads through
        /// GetDataFromBoReturnDataTable.
        /// </summary>
        public const string GetMatchedOrders = "GET_DEAL_RECORD";
        public const string GetPersonalInfo = "GET_PERSONAL_INFO";
        public const string GetAuthorizedList = "GET_AUTHORIZED_LIST";
        public const string GetBondsToShares = "GET_BOND_LIST";
        public const string GetConvertBondsHistory = "GET_CONVERT_BOND_HISTORY";
        public const string GetRightOfHistory = "GET_RIGHTOF_HISTORY";
        public const string RegisterBonds = "REGISTER_CONVERT_BOND";
        public const string RegidterRightPurchase = "REGISTER_RIGHT_PURCHASE";
        public const string GetTermDepositWithdrawList = "GETTDLIST";
        public const string GetTermDepositProductType = "GETTDTYPE";
        public const string GetTermDepositBalance = "GETTDBALANCE";
        /// <summary>
        /// Lấy thông tin của cash investment account 
        /// </summary>
        public const string GetCashInvestmentAccountInfo = "GETCIACCOUNT";
        /// <summary>
        /// Same text as the procedure CustomerServices.GetSecuritiesInfo calls. GETCIACCOUNT just
        /// above is the one GetCashInvestmentInfo calls, and both take the custody code first, then
        /// the sub-account.
        /// </summary>
        public const string GetSecuritiesAccountInfo = "GETSEINFOBYCUSTODYCD";
        /// <summary>
        /// Same text as the procedure CustomerServices.GetPortfolio calls. GetPortfolio01 and
        /// Portfolio below hold different strings despite the similar names.
        /// </summary>
        public const string GetPortfolio = "GET_OPEN_PORTFOLIOS";
        public const string MarginPortfolio = "MarginPortfolio";
        public const string GetPortfolio01 = "BD_GET_PORTFOLIO";
        public const string Portfolio = "Portfolio"; /* Tranh22 */
        public const string TransactionLog = "GET_TRADE_DIARY"; /* Tranh23 */
        public const string TotalAssets = "GET_NET_ASSET";/*Tranh23 */
        public const string StockSold = "GET_CLOSED_PORTFOLIOS";/*Tranh26 */
        public const string TotalStocks = "GET_ALL_PORTFOLIOS";/*Tranh27 */
        public const string BasketDetail = "GET_BASKET_DETAIL";
        /// <summary>
        /// The value is spelled TottalBalance, with a doubled t, so the string differs from the
        /// constant name.
        /// </summary>
        public const string TotalBalance="TottalBalance";/*  Tranh25 */
        public const string GetCustomerInfo01 = "GET_CUSTOMER_INFO_01";
        public const string CashStatement="CashStatement";/*  Tranh33 */
        public const string SecuritiesStatement="SecuritiesStatement";/*  Tranh 34 */
        public const string GetCommandHistory="GetCommandHistory";/*Tranh 6 */
        public const string ServieRegister="ServieRegister";/*Tranh 29 */
        /// <summary>
        /// Screen-style keys. Their upper-case counterparts are GetMr0003 and GetLn0001 near the
        /// end of the class.
        /// </summary>
        public const string Mr0003 = "Mr0003";
        public const string Ln0001 = "Ln0001";
        /// <summary>
        /// Tranh21
        /// </summary>
        public const string T3List = "T3List";


        /// <summary>
        /// Tranh20
        /// </summary>
        public const string MarginLoan="MarginLoan";
        /// <summary>
        /// Tranh24
        /// dang chay noi bo
        /// </summary>
        public const string LackOfMoney="LackOfMoney";

        /// <summary>
        /// Tranh37  Lich su tra no
        /// </summary>
        public const string GetPaymentHistory="GetPaymentHistory";
        public const string GetRightPerform = "GetRightPerform";
        /// <summary>
        /// Tranh 36
        /// Lịch sử thanh toán
        /// </summary>
        public const string GetRepayment = "GET_REPAYMENT_HIST";

        /// <summary>
        /// Lịch sử chuyển quyền
        /// </summary>
        public const string GetRightsHistory = "GET_RIGHTS_RECORD";
        /// <summary>
        /// Upper-case sibling of the PascalCase GetTransactionHistory and GetTranferHistory values
        /// above.
        /// </summary>
        public const string TranferHistory = "GET_TRANSFER_RECORD";

        /// <summary>
        /// Tranh35  Đăng Ký của Đăng ký quyền
        /// </summary>
        public const string TransferRegister = "TransferRegister";
        /// <summary>
        /// Tranh38
        /// </summary>
        public const string TransferList="TransferList";




        /// <summary>
        /// Tranh30
        /// </summary>
        public const string CustomerInfo="CustomerInfo";
        public const string PortfolioResearch = "PortfolioResearch";
        /// <summary>
        /// Tranh31
        /// Tranh32
        /// </summary>
        public const string AccountAnalysis="AccountAnalysis";
        
        /// <summary>
        /// Lịa sử thay đổi thôn máy
        /// </summary>
        public const string HistoyInfoChange="HistoryChangeCusInfo";

        public const string OrderStatement="OrderStatement";

        public const string CompanyData="CompanyData";// Tab CompanyData

        public const string AnalysisReport = "AnalysisReport";

        public const string MarketNews = "MarketNews";

        public const string FeedBack = "FeedBack";

        /// <summary>
        /// Screen-style keys. Ca1012, Mr0002 and Mr0008 have upper-case GET_ counterparts near the
        /// end of the class.
        /// </summary>
        public const string Ca1012 = "Ca1012";
        public const string Mr0002 = "Mr0002";
        public const string Ln0002 = "Ln0002";
        public const string Mr0008 = "Mr0008";
        // TELLER_TOOLTIP
        public const string ShowTellerMr0002 = "ShowTellerMr0002"; 
        /// <summary>
        /// Tooltip key that pairs with GetTellerMr0003 further down.
        /// </summary>
        public const string ShowTellerMr0003 = "ShowTellerMr0003";

        // tooltip tabpage CustomnerExpire
        public const string CustomnerExpire="CustomnerExpire";
        

        // screen issue rights on web
        public const string GetDfInfo = "GET_GROUPDF_INFO";

        /// <summary>
        /// The Pr prefix is followed here, but PrGetBankInfo just below carries BD_GET_BANK_INFO,
        /// so the name prefix does not reliably predict the value.
        /// </summary>
        public const string PrGetaccountInfo = "PR_GETACCOUNT_INFO";

        public const string PrGetBankInfo = "BD_GET_BANK_INFO";

        public const string BalanceOfDebt = "BalanceOfDebt";

        public const string Synthetic = "Synthetic";

        public const string GetBankName = "GET_BANK_NAME";

        public const string GetBankBranch = "GET_BANK_BRANCH";

        /// <summary>
        /// The register, delete and edit keys for cash transfers share the REGISTER_CASH_TRANSFER
        /// suffix, so only the prefix tells them apart.
        /// </summary>
        public const string CashTransferRegister = "REGISTER_CASH_TRANSFER";

        public const string GetBankOrgNo = "GET_BANK_ORGNO_FROM_BANK_BRANCHINFO";

        public const string DeleteCashTransferRegister = "DELETE_REGISTER_CASH_TRANSFER";

        public const string EditCashTransferRegister = "EDIT_REGISTER_CASH_TRANSFER";

        /// <summary>
        /// Screen Left bottom
        /// </summary>
        public const string GetOtherUserInfo = "GETOTHERUSERINFO";
        /// <summary>
        /// Form Commands
        /// </summary>
        public const string OrdersInqury = "OrderHistory";
        /// <summary>
        /// Upper-case procedure codes, distinct from the PascalCase CashStatement and
        /// SecuritiesStatement screen keys above.
        /// </summary>
        public const string GetCashStatement = "GET_CASH_STATEMENT";
        public const string GetSecuritiesStatement = "GET_SECURITIES_STATEMENT";
        /// <summary>
        /// New Left Bottom-used for FORM Equiry Tab Balance COMMAND Top and bottom
        /// </summary>
        public const string GetPpSe = "BD_SP_GET_PPSE";
        /// <summary>
        /// dung cho bien co
        /// </summary>
        public const string GetCa1012 = "GET_CA1012"; //raw custodycd
        public const string GetMr0008 = "GET_MR0008"; //raw custodycd
        /// <summary>
        /// GET_MR0002 here and GETMR0002 a few lines below differ only by the underscore, as do the
        /// MR0003 and LN0001 pairs. They are separate keys, so swapping them names a different
        /// call.
        /// </summary>
        public const string GetMr0002 = "GET_MR0002";
        public const string GetLn0001 = "GET_LN0001";
        public const string GetMr0003 = "GET_MR0003";
        public const string GetCustomerExpire = "GET_CUSTOMER_EXPIRE_MONEY";
        public const string GetTellerMr0002 = "GETMR0002";
        public const string GetTellerMr0003 = "GETMR0003";
        public const string GetTellerLn0001 = "GETLN0001";
        /// <summary>
        /// WC_LEFT PRICE BASIC
        /// </summary>
        public const string GetCashForT3 = "GET_CASH_FOR_T3";
        public const string GetGainLoss = "GET_GAIN_LOSS_INFO";

        public const string GetInfo4Magin = "GET_INFO_FOR_MARGIN";
        /// <summary>
        /// Upper-case counterpart of the SyntheticLookup screen key near the top. It is not
        /// interchangeable with the Synthetic key.
        /// </summary>
        public const string GetSyntheticLookup = "GET_SYNTHETIC_LOOKUP";

        // new screen "Subscribe Odd lot"
        public const string GetRegisteredService = "GET_REGISTERED_SERVICE";

        public const string GetOrdersByCareby = "BD_GET_ORDERS_BY_CAREBY"; 


        // Subscribe Odd lot
        public const string RegistereService = "REGISTERE_SERVICE";
        // Customer Information
        public const string PrGetsecbasketAf = "PR_GETSECBASKET_AF";
        /// <summary>
        /// Same text as the procedure CustomerServices.GetSecbasket calls with a basket id.
        /// PR_GETSECBASKET_AF just above is called by GetSecbasketAf with a sub-account.
        /// </summary>
        public const string PrGetsecbasket = "PR_GETSECBASKET";
        // margin list screen
        public const string GetMarginList = "GETSEMARGINLIST";
    }
}
