/*
 * Gathers the command-name strings for the account area as public constants, adding to those
 * inherited from Interface.Constants.CommandNames. The first block holds values that repeat the
 * constant's own name. The rest hold upper-case function names, and several of these equal the
 * literals that AccountServices, BondsServices and CustomerInfoServices pass to the adapter. Those
 * services spell the names as literals and do not read these constants, so editing a value here
 * does not change what they call.
 */
namespace ObdaRex.Account.Constants
{
    /// <summary>
    /// Deriving from the shared CommandNames class lets code reach both the inherited names and
    /// these through this one type. These are const fields, so C# copies each value into calling
    /// assemblies when they compile, and a changed value takes effect there only after they are
    /// rebuilt.
    /// </summary>
    public class CommandNames : Interface.Constants.CommandNames
    {
        /// <summary>
        /// From here through CustomerSummary, each value is the constant's own name spelled the
        /// same way.
        /// </summary>
        public const string ChangePIN = "ChangePIN";
        public const string ChangeSMSPass = "ChangeSMSPass";
        public const string ChangeLoginPass = "ChangeLoginPass";
        public const string ChangeOrderPass = "ChangeOrderPass";
        public const string ChangeContactInfo = "ChangeContactInfo";
        public const string ShowLoginHistory = "ShowLoginHistory";
        public const string ShowChangeInfoHistory = "ShowChangeInfoHistory";
        public const string TransferRegister = "TransferRegister";
        public const string TransferList = "TransferList";
        public const string TransferInternal = "TransferInternal";
        public const string ConvertBond = "ConvertBond";
        public const string RightPurchase = "RightPurchase";
        public const string TransferToBank = "TransferToBank";
        public const string Advanced = "Advanced";
        public const string OddSecurities = "OddSecurities";
        public const string RightOff = "RightOff";
        public const string BondsToShares = "BondsToShares";
        public const string TransferSecurities = "TransferSecurities";
        public const string RePayment = "RePayment";
        public const string TermDeposit = "TermDeposit";
        public const string CustomerSummary = "CustomerSummary";
        /// <summary>
        /// From here on, the values follow the back-office naming, and a constant's name need not
        /// echo its value: GetPersonalInfo holds GET_PERSONAL_INFO, but GetCustomerInfomation holds
        /// CUS_INFO.
        /// </summary>
        public const string GetPersonalInfo = "GET_PERSONAL_INFO";
        public const string CheckCfcontact = "CHECK_CFCONTACT";
        public const string PrGetAfaccountInfo = "PR_GET_AFACCOUNT_INFO";
        /// <summary>
        /// CHECK_PIN_CODE is the function that AccountServices.CheckSMSPass calls, and
        /// CHECK_SMS_PASSWORD is the one that AccountServices.CheckPIN calls, so match by value,
        /// not by name, when tracing a call.
        /// </summary>
        public const string CheckPIN = "CHECK_PIN_CODE";
        public const string CheckLoginPass = "CHECK_LOGIN_PASSWORD";
        public const string CheckSMSPass = "CHECK_SMS_PASSWORD";
        public const string GetChangeInfoHistory = "GET_CHANGE_INFO_HISTORY";
        public const string GetLogInHistory = "GET_LOGIN_HISTORY";
        /// <summary>
        /// UPDATE_CFMAST, CHANGE_PASSWORD and UPDATE_PINCODE are the values that AccountServices
        /// sends from UpdatePersonalInfo, UpdatePassOnline and UpdateSMSPass.
        /// </summary>
        public const string UpdatePersonalInfo = "UPDATE_CFMAST";
        public const string OnlineUpdatePass = "CHANGE_PASSWORD";
        public const string UpdatePIN = "UPDATE_PINCODE";
        public const string CheckCashTransfer = "CHECK_CASH_TRANSFER";
        public const string GetCashAvailable = "GET_CASH_AVAILABLE";
        public const string GetCustomerInfomation = "CUS_INFO";
        public const string CashTransferInternal = "EXECINTERNALTRANSFER";
        public const string GetDestinationTransferAccountList = "GETDESTTRFACCTLIST";
        public const string CashTransferExternal = "EXECEXTERNALTRANSFER";
        public const string RevertExternalTransfer = "CANCELCASHTRANFER";
        /// <summary>
        /// GetTransactionHistory and TranferHistory carry different strings, GetTransferRecord and
        /// GET_TRANSFER_RECORD, so the two are not interchangeable.
        /// </summary>
        public const string GetTransactionHistory = "GetTransferRecord";
        public const string TranferHistory = "GET_TRANSFER_RECORD";
        public const string GetBankName = "GET_BANK_NAME";
        public const string GetBankBranch = "GET_BANK_BRANCH";
        public const string CashTransferRegister = "REGISTER_CASH_TRANSFER";
        public const string GetBankOrgNo = "GET_BANK_ORGNO_FROM_BANK_BRANCHINFO";
        public const string DeleteCashTransferRegister = "DELETE_REGISTER_CASH_TRANSFER";
        public const string EditCashTransferRegister = "EDIT_REGISTER_CASH_TRANSFER";
        public const string GetOtherUserInfo = "GETOTHERUSERINFO";
        public const string GetCashInAdvanceInfo = "GET_INFO_ADVANCE_PAYMENT";
        public const string AllocateAdvancePayment = "ALLOCATE_ADVANCE_PAYMENT";
        public const string RegisterAdvance = "ADVANCE_PAYMENT";
        public const string MobileAdvancePayment = "MOBILE_ADVANCE_PAYMENT";
        public const string CREATECASHINADVANCE = "CREATECASHINADVANCE";
        public const string GetAdvanceHistoryRecord = "GET_ADVANCE_RECORD";
        public const string GetInternalTranferFee = "GETINTERNALTRANSFERFEE";
        public const string GetInternalTransferList = "GET_INTERNAL_TRANSFER_LIST";
        public const string GetExternalTransferList = "GET_EXTERNAL_TRANSFER_LIST";
        public const string GetBankTransferFee = "GETBANKTRANSFERFEE";
        public const string GetTransferSecurities = "GET_TRANSFER_SECURITIES";
        public const string GetPermissionType = "GET_PERMISSTION_TYPE";
        public const string ExcuteTransferSecurities = "TRANSFER_SECURITIES"; 
        public const string GetTransferTime = "GET_TRANSFER_TIME";
        public const string PaidDfDeal = "PAID_DF_DEAL";
        public const string GetCiAccount = "GETCIACCOUNT";
        public const string PrGetCiTransferAmount = "PR_GET_CI_TRANSFER_AMOUNT";
        /// <summary>
        /// CHECKTRANTIME matches the function that AccountServices.checkTranTime calls.
        /// </summary>
        public const string CheckTranTime="CHECKTRANTIME";
        public const string GetCurrentTime = "GET_CURRENT_TIME";
        /// <summary>
        /// GET_BOND_LIST, GET_CONVERT_BOND_HISTORY and REGISTER_CONVERT_BOND match the three
        /// functions that BondsServices calls.
        /// </summary>
        public const string GetBondsToShares = "GET_BOND_LIST";
        public const string GetConvertBondsHistory = "GET_CONVERT_BOND_HISTORY";
        public const string GetRightOfHistory = "GET_RIGHTOF_HISTORY";
        public const string RegisterBonds = "REGISTER_CONVERT_BOND";
        public const string RegidterRightPurchase = "CREATERIGHTOFF";
        public const string GetRightOffList = "GET_RIGHTOF_LIST";
        /// <summary>
        /// GET_CUSTOMER_INFO_02 and GET_CUSTOMER_INFO_03 match the functions behind
        /// CustomerInfoServices.GetTransferToBankInfo and InternalTransfer.
        /// </summary>
        public const string GetTransferToBankInfo = "GET_CUSTOMER_INFO_02";
        public const string GetInternalTransferInfo = "GET_CUSTOMER_INFO_03";
        public const string GetAllTransferList = "GET_CUSTOMER_INFO_04";
        public const string Getstockavaiable = "GETSTOCKAVAIABLE";
        public const string GetSellOddList = "GETSELLODDORDERLIST";
        public const string GetCancelOddList = "GETCANCELODDORDERLIST";
        public const string GetOddInfo = "GETSELLODDORDERINFO";
        public const string TradeOddRetail = "SELLODDORDER";
        public const string CancelTradeOddRetail = "CANCELODDORDER";
        public const string GetTermDepositWithdrawList = "GET_TERMDEPOSIT_LIST";
        public const string GetTermDepositProductType = "GETTDTYPE";
        public const string GetTermDepositBalance = "GETTDBALANCE";
        public const string GetTermDepositAccounts = "BD_GET_TERM_DEPOSIT_ACCOUNTS";
        public const string GetDfInfo = "GET_GROUPDF_INFO";
        public const string GetDetailDfInfor = "GET_DETAILS_DFINFO";
        public const string CreateTermdeposit = "CREATE_TERMDEPOSIT";
        public const string TermdepositWithdraw = "TERMDEPOSIT_WITHDRAW";
        public const string TermdepositRegister = "TERMDEPOSIT_REGISTER";

        /// <summary>
        /// GENOTPSMSEMAILWEB and VALIDATEPINOTP are the functions that
        /// AccountServices.GetOTPSMSEMAILWEB and checkOTP call.
        /// </summary>
        public const string GetOTPSMSEMAILWEB = "GENOTPSMSEMAILWEB";
        public const string GetPRVALIDATEPIN = "VALIDATEPINOTP";
        public const string PR_INSERT_TRFAUTH_LOG = "PR_INSERT_TRFAUTH_LOG";
    }
}
