/*
 * Backs the bond-to-share conversion screen. It does no work itself: each method passes its
 * arguments unchanged to a service or to the view and returns the service's result. Data comes
 * from ICommonServices, IBondsServices, IValidationServices and IAccountServices, and each is
 * fetched from WorkItem on every property access, so nothing is cached in the presenter.
 */
using System.Collections.Generic;
using System.Data;
using ObdaRex.Account.Services;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;

using ExtraComponents.Token;

namespace ObdaRex.Account
{
    /// <summary>
    /// The base Presenter supplies the typed View and the WorkItem that the members below use.
    /// </summary>
    public class Bond2SharePresenter : Presenter<IBond2Share>
    {
        #region Public Methods

        public override void OnViewReady()
        {
            // Adds no setup of its own beyond the base behaviour.
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }
            #endregion
        public ITransferServices TransferServices
        {
            // This is resolved anew on each get, so the instance returned depends on what the
            // WorkItem holds at call time.
            get { return WorkItem.Services.Get<ITransferServices>(); }
        }

        protected IBondsServices Services
        {
            get { return WorkItem.Services.Get<IBondsServices>(); }
        }

        public IValidationServices ValidationServices
        {
            get { return WorkItem.Services.Get<IValidationServices>(); }
        }

        public IAccountServices AccountServices
        { get { return WorkItem.Services.Get<IAccountServices>(); } }
        #region ---------Khai báo services------------
        protected ICommonServices CommonS { get { return WorkItem.Services.Get<ICommonServices>(); } }
        /// <summary>
        /// Uses the two-argument GetSubAccounts overload, while GetSubAccounts below also passes
        /// role and func.
        /// </summary>
        public DataSet GetAccounts(string custodyCode, string tellerId)
        {
            return CommonS.GetSubAccounts(custodyCode, tellerId);
        }

        public DataSet GetSubAccounts(string custodyCode, string tellerId
                                      , string role, string func)
        {
            return CommonS.GetSubAccounts(custodyCode, tellerId, role, func);
        }

        public DataTable GetBondsToSharesList(string custodyCode, string subAccount)
        {
            return Services.GetBondsToSharesList(custodyCode, subAccount);
        }

        public DataTable ShowHistory(string subAccount, string fromDate, string toDate)
        {
            return Services.ShowHistory(subAccount, fromDate, toDate);
        }

        /// <summary>
        /// The outcome comes back only through errorCode and errorMessage, which are filled by the
        /// bonds service; the method returns nothing.
        /// </summary>
        public void RegisterConvertBond(string cashautoid, string subaccount, decimal quantity, string desc, out string errorCode, out string errorMessage)
        {
            Services.RegisterConvertBond(cashautoid, subaccount, quantity, desc, out errorCode, out errorMessage);
        }

        public void ResetGridView()
        {
            // The only member that writes back to the view rather than reading from a service.
            View.ResetBondGridview();
        }

        public TokenProfile GetTokenProfile(string tokenID)
        {
            return ValidationServices.GetTokenProfile(tokenID);
        }

        public DataTable PermissionType(string module, string custId)
        {
            return ValidationServices.PermissionType(module, custId);
        }

        /// <summary>
        /// Takes the same token, channel and transaction identifiers as DoValidateToken.
        /// </summary>
        public IList<ValidationChallenge> InitValidation(string tokenID, string channelName, string transactionID, string templateMessage)
        {
            return ValidationServices.InitValidation(tokenID, channelName, transactionID, templateMessage);
        }

        /// <summary>
        /// Kiem tra sai OTP
        /// </summary>
        public ValidationResult DoValidateToken(string tokenID, string channelName, string transactionID, string response)
        {
            return ValidationServices.DoValidateToken(tokenID, channelName, transactionID, response);
        }

        /// <summary>
        /// Kiem tra Pin
        /// </summary>
        public DataTable CheckPIN(string SuUsername, string sTradingPassword)
        {
            // Goes to AccountServices, unlike the other validation helpers, which use
            // ValidationServices.
            return AccountServices.CheckPIN(SuUsername, sTradingPassword);
        }

        /// <summary>
        /// Lay ngay thang cap nhat mat khau
        /// </summary>
        public DataTable GetCurrentTime()
        {
            return ValidationServices.GetCurrentTime();
        }
        #endregion
    }
}
