/*
 * Passes calls from its view to services looked up in the WorkItem, covering term deposit group
 * details, sub-account lists, paying a deal, PIN checks, available amounts and token (OTP)
 * validation. Each service is fetched from WorkItem.Services on every property access rather than
 * stored, so the WorkItem must be set before any method is called. The only state the presenter
 * keeps is one event. That event carries an order to other parts of the application through the
 * event broker.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Account.Services;
using ObdaRex.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI.EventBroker;
using ExtraComponents.Token;
using ObdaRex.Infrastructure.Interface.EventData;
using System.Windows.Forms;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Interface.BusinessEntities;

namespace ObdaRex.Account
{
    public class MortgageRepaymentsPresenter : Presenter<IMortgageRepayments>
    {
        #region EventPublish
        /// <summary>
        /// Global scope means subscribers in any WorkItem receive this event, as long as their
        /// topic string matches this name exactly.
        /// </summary>
        [EventPublication("OnSellSecuritiesFromGrid", PublicationScope.Global)]
        public event EventHandler<OrdersEventArgs> OnSellSecuritiesFromGrid;
        #endregion

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Closing only calls CloseView. The base OnCloseView is not called.
        /// </summary>
        public override void OnCloseView()
        {
            CloseView();
        }

        #region Services
        /// <summary>
        /// This and the other service properties resolve the service on each call, so a service
        /// replaced in the WorkItem is picked up on the next access.
        /// </summary>
        public IAccountServices AccountServices
        {
            get { return this.WorkItem.Services.Get<IAccountServices>(); }
        }
        public ITermDepositServices TermDepositServices
        {
            get { return this.WorkItem.Services.Get<ITermDepositServices>(); }
        }
        protected ICommonServices CommonS
        {
            get { return this.WorkItem.Services.Get<ICommonServices>(); }
        }
        protected ITransferServices TransferServices
        {
            get { return this.WorkItem.Services.Get<ITransferServices>(); }
        }
        public IValidationServices ValidationServices
        {
            get { return this.WorkItem.Services.Get<IValidationServices>(); }
        }

        #endregion

        #region Mortgage Repayments

        public DataTable GetDfGroupInfo(string subAccount)
        {
            return TermDepositServices.GetDfGroupInfo(subAccount);
        }
        /// <summary>
        /// This uses the two-argument GetSubAccounts overload. GetSubAccounts below adds role and
        /// func and uses the four-argument overload.
        /// </summary>
        public DataSet GetAccounts(string custodyCode, string tellerId)
        {
            return CommonS.GetSubAccounts(custodyCode, tellerId);
        }

        public DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func)
        {
            return CommonS.GetSubAccounts(custodyCode, tellerId, role, func);
        }
        public DataTable GetDetailDfInfor(string subAccount, string groupid)
        {
            return TermDepositServices.GetDetailDfInfor(subAccount, groupid);
        }

        /// <summary>
        /// The method returns void, so the outcome comes back only through errCode and errMessage,
        /// and callers must check them after each call.
        /// </summary>
        public void PaidDfDeal(string subaccount, string groupId, double amount, string desc, out string errCode, out string errMessage)
        {
            TermDepositServices.PaidDfDeal(subaccount, groupId, amount, desc, out errCode, out errMessage);
        }

        public DataTable CheckPIN(string SuUsername, string sTradingPassword)
        {
            return AccountServices.CheckPIN(SuUsername, sTradingPassword);
        }
        public double GetAvailableAmount(string subAccount)
        {
            return TransferServices.GetAvailableAmount(subAccount);
        }
        #endregion

        #region OTP

        public DataTable PermissionType(string module, string custId)
        {
            return ValidationServices.PermissionType(module, custId);
        }
        public TokenProfile GetTokenProfile(string tokenID) 
        {
            return ValidationServices.GetTokenProfile(tokenID);
        }

        public IList<ValidationChallenge> InitValidation(string tokenID, string channelName, string transactionID, string templateMessage)
        {
            return ValidationServices.InitValidation(tokenID, channelName, transactionID, templateMessage);
        }

        /// <summary>
        /// This takes the same tokenID, channelName and transactionID as InitValidation, plus the
        /// user's response.
        /// </summary>
        public ValidationResult DoValidateToken(string tokenID, string channelName, string transactionID, string response)
        {
            return ValidationServices.DoValidateToken(tokenID, channelName, transactionID, response);
        }
        #endregion

        /// <summary>
        /// The order is wrapped in OrdersEventArgs and raised through the protected virtual raiser,
        /// so subclasses can change how the event is raised.
        /// </summary>
        public void SellSecuritiesFromGrid(Orders order)
        {
            OnOnSellSecuritiesFromGrid(new OrdersEventArgs(order));
        }

        protected virtual void OnOnSellSecuritiesFromGrid(OrdersEventArgs eventArgs)
        {
            // When no handler is attached, nothing is raised and the order is dropped without an
            // error.
            if (this.OnSellSecuritiesFromGrid != null)
                this.OnSellSecuritiesFromGrid(this, eventArgs);
        }        
    }
}
