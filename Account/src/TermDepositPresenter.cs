/*
 * Connects a term-deposit view to back-end services. Each public method passes its arguments
 * unchanged to a service taken from the WorkItem and returns that service's result. The presenter
 * holds no state of its own. Term-deposit operations go to ITermDepositServices, account lists to
 * ICommonServices, PIN checks to IAccountServices, and time, permission and token checks to
 * IValidationServices. Create, withdraw and register results come back only through errCode and
 * errMessage out parameters, which this class does not check.
 */
using System;
using System.Data;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.EventData;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.Account.Services;
using ExtraComponents.Token;
using System.Collections.Generic;

namespace ObdaRex.Account
{
    public class TermDepositPresenter : Presenter<ITermDeposit>
    {
        /// <summary>
        /// Published under the topic BuyOrder at global scope, so subscribers in any WorkItem can
        /// receive it through the event broker.
        /// </summary>
        [EventPublication("BuyOrder", PublicationScope.Global)]
        public event EventHandler<EventArgs<QuickOrders>> BuyOrder;
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        /// <summary>
        /// Closes the view directly through CloseView rather than calling the base implementation.
        /// </summary>
        public override void OnCloseView()
        {
            this.CloseView();
        }

        /// <summary>
        /// Looked up in the WorkItem's service collection on every access rather than cached, so
        /// each call uses whatever service is registered at that moment.
        /// </summary>
        protected ITermDepositServices Services
        {
            get { return WorkItem.Services.Get<ITermDepositServices>(); }
        }

        public IAccountServices AccountServices
        {
            get { return WorkItem.Services.Get<IAccountServices>(); }
        }

        public IValidationServices ValidationServices
        {
            get { return WorkItem.Services.Get<IValidationServices>(); }
        }

        protected ICommonServices CommonS
        {
            get { return WorkItem.Services.Get<ICommonServices>(); }
        }
        public DataTable GetTermDepositWithdrawList(string subAccount)
        {
            return this.Services.GetTermDepositWithdrawList(subAccount);
        }
        public DataTable GetTermDepositProductType()
        {
            return this.Services.GetTermDepositProductType();
        }
        public double GetTermDepositBalance(string subAccount)
        {
            return this.Services.GetTermDepositBalance(subAccount);
        }
        /// <summary>
        /// Calls the two-argument GetSubAccounts overload, while GetSubAccounts below calls the
        /// overload that also takes role and func.
        /// </summary>
        public DataSet GetAccounts(string custodyCode, string tellerId)
        {
            return CommonS.GetSubAccounts(custodyCode, tellerId);
        }
        public DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func)
        {
            return CommonS.GetSubAccounts(custodyCode, tellerId, role, func);
        }

        /// <summary>
        /// The service sets errCode and errMessage, and they are returned as they are: the
        /// presenter neither inspects them nor throws.
        /// </summary>
        public void CreateTermdeposit(string subaccount, string type, double amount, string auto, string desc, out string errCode, out string errMessage)
        {
            this.Services.CreateTermdeposit(subaccount, type, amount, auto, desc, out errCode, out errMessage);
        }
        public void TermDepositWithdraw(string subaccount, string termdepositcoount, double amount, string desc, out string errCode, out string errMessage)
        {
            this.Services.TermDepositWithdraw(subaccount, termdepositcoount, amount, desc, out errCode, out errMessage);
        }

        public void TermDepositRegister(string subaccount, string termdepositcoount, string desc, out string errCode, out string errMessage)
        {
            this.Services.TermDepositRegister(subaccount, termdepositcoount, desc, out errCode, out errMessage);
        }
        public DataTable CheckPIN(string SuUsername, string sTradingPassword)
        {
            return AccountServices.CheckPIN(SuUsername,sTradingPassword);
        }
        public DataTable GetCurrentTime()
        {
            return ValidationServices.GetCurrentTime();
        }
        public DataTable PermissionType(string module, string custId)
        {
            return ValidationServices.PermissionType(module, custId);
        }

        #region Token
        /// <summary>
        /// Each token member passes its arguments to IValidationServices unchanged. InitValidation
        /// and DoValidateToken take the same tokenID, channelName and transactionID parameters.
        /// </summary>
        public TokenProfile GetTokenProfile(string tokenID)
        {
            return ValidationServices.GetTokenProfile(tokenID);
        }
        public IList<ValidationChallenge> InitValidation(string tokenID, string channelName, string transactionID, string templateMessage)
        {
            return ValidationServices.InitValidation(tokenID, channelName, transactionID, templateMessage);
        }
        public ValidationResult DoValidateToken(string tokenID, string channelName, string transactionID, string response)
        {
            return ValidationServices.DoValidateToken(tokenID, channelName, transactionID, response);
        }
        #endregion
    }
}
