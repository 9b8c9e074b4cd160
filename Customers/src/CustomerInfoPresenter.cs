/*
 * Serves as the presenter behind a customer-information view. The view calls the Get methods, each
 * of which resolves a service from the WorkItem through a wrapper property and hands the call
 * straight to it. Most of these return the service's DataSet or DataTable unchanged. The selected
 * tab is read from shared WorkItem state. A sell request from the grid is wrapped in
 * OrdersEventArgs and raised as a broker event, so other parts of the shell can react without
 * referencing this presenter.
 */
using System;
using System.Data;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.Customers.Services;
using ObdaRex.Customers.Interface;

using ObdaRex.Infrastructure.Interface.BusinessEntities;
using ObdaRex.Infrastructure.Interface.EventData;

namespace ObdaRex.Customers
{
    /// <summary>
    /// Bound to an ICustomerInfo view; WorkItem and CloseView come from the generic Presenter base.
    /// </summary>
    public class CustomerInfoPresenter : ObdaRex.Infrastructure.Interface.Presenter<ICustomerInfo> 
    {
        /// <summary>
        /// The EventBroker publishes this under the topic "OnSellSecuritiesFromGrid", so
        /// subscribers registered for that topic receive it. It is raised only through
        /// OnOnSellSecuritiesFromGrid.
        /// </summary>
        [EventPublication("OnSellSecuritiesFromGrid")]
        public event System.EventHandler<OrdersEventArgs> OnSellSecuritiesFromGrid;

        #region  Base Method Overrides

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Closing is left entirely to the base CloseView.
        /// </summary>
        public override void OnCloseView()
        {
            this.CloseView();
        }
        #endregion

        #region services & wrapper property

        /// <summary>
        /// The getter looks the service up in WorkItem.Services every time it is read and never
        /// caches it, so callers always get the currently registered instance.
        /// </summary>
        protected IAdvancedServices AdvanceServices
        {
            get
            {
                return WorkItem.Services.Get<IAdvancedServices>();
            }
        }
        protected ICustomerInfoServices CustomerInfoServices
        {
            get
            {
                return WorkItem.Services.Get<ICustomerInfoServices>();
            }
        }

        protected ICommonServices CommonServices
        {
            get
            {
                return WorkItem.Services.Get<ICommonServices>();
            }
        }
        #endregion

        #region Get Data

        public DataSet GetSubAccounts(string custodyCode, string tellerId)
        {
            return CommonServices.GetSubAccounts(custodyCode, tellerId);
        }
        /// <summary>
        /// Same lookup as the two-argument overload, with role and func also passed through to the
        /// service.
        /// </summary>
        public DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func)
        {
            return CommonServices.GetSubAccounts(custodyCode, tellerId, role, func);
        }
        public DataSet GetAllCode(string codeType, string codeName)
        {
            return CommonServices.GetAllCode(codeType, codeName);
        }

        public DataTable GetSubAccountInfo(string subaccount)
        {
            return CustomerInfoServices.GetSubAccountInfo(subaccount);
        }

        public DataTable GetSecuritiesBalance(string subAccount)
        {
            // Always passes the literal "0" as the second argument, so callers cannot choose that
            // value.
            return CustomerInfoServices.GetSecuritiesBalance(subAccount,"0");
        }

        public DataTable GetPortfolios(string custodyCode, string account, string symbol)
        {
            return CustomerInfoServices.GetPortfolios(custodyCode, account, symbol);
        }
        public DataTable GetPpSe(string subAccount, string symbol, string price, string channel)
        {
            return CustomerInfoServices.GetPpSe(subAccount, symbol, price, channel);
        }
        public DataTable GetCustomerInfo01(string custodycode)
        {
            return CustomerInfoServices.GetCustomerInfo01(custodycode);
        }
        /// <summary>
        /// Returns 0 when the state entry is missing or its text does not parse as an int, because
        /// TryParse leaves result at 0 on failure. For example, a stored "2" gives 2, while "abc"
        /// gives 0.
        /// </summary>
        public int GetSelectedTab()
        {
            int result = 0;
            if (WorkItem.State["StateCustomerInfoSelectedTab"] != null)
            {
                int.TryParse(WorkItem.State["StateCustomerInfoSelectedTab"].ToString(), out result);
            }
            return result;
        }
        public DataTable GetShowHistory(string subAccount, string fromDate,
           string toDate, string status, string channel)
        {
            // Unlike its neighbours, this is served by IAdvancedServices rather than the customer
            // info service.
            return AdvanceServices.GetAdvanceHistory(subAccount, fromDate, toDate, status, channel);
        }
        
        public DataTable GetCashT3(string subaccount)
        {
            return CustomerInfoServices.GetCash4T3(subaccount);
        }
        public DataTable GetMarginLoans(string subaccount)
        {
            return CustomerInfoServices.GetMarginLoans(subaccount);
        }

        public DataTable GetLn0001(string subaccount,string tellerID)
        {
            return CustomerInfoServices.GetLn0001(subaccount, tellerID);
        }
        public DataTable GetDfGroupInfo(string subAccount)
        {
            return CustomerInfoServices.GetDfGroupInfo(subAccount);
        }

        public DataTable GetRightOffList(string subAccount)
        {
            return CustomerInfoServices.GetRightOffList(subAccount);
        }

        public DataTable GetPersonalInfo(string username,string userid)
        {
            return CustomerInfoServices.GetPersonalInfo(username, userid);
        }
        public DataTable GetAccountInfo(string custodyCode, string custid)
        {
            return CustomerInfoServices.GetAccountInfo(custodyCode, custid);
        }
        #endregion
        #region public API
        public void SellSecuritiesFromGrid(Orders order)
        {
            // Public entry point for the view: the order is wrapped in event args and raised
            // through the protected virtual method.
            OnOnSellSecuritiesFromGrid(new OrdersEventArgs(order));
        }
        #endregion

        #region protected API
        protected virtual void OnOnSellSecuritiesFromGrid(OrdersEventArgs eventArgs)
        {
            // The null check means raising with no subscribers does nothing. Because the method is
            // virtual, a subclass can change how the event is raised.
            if (OnSellSecuritiesFromGrid != null)
                this.OnSellSecuritiesFromGrid(this, eventArgs);

        }
        #endregion

        /// <summary>
        /// Forwards to the common service. This method is void, so nothing from that call reaches
        /// the caller.
        /// </summary>
        public void GetBankBalance(string subAccount, string custodyCode, string bankName, string bankAccount)
        {
            CommonServices.GetBankBalance(subAccount, custodyCode, bankName, bankAccount);
        }

        /// <summary>
        /// Get list custody code from identity code
        /// </summary>
        /// <param name="idCode"></param>
        /// <returns></returns>
        public DataTable GetCustodyCodeByIdCode(string idCode)
        {
            // Delegates directly to the common services lookup.
            return CommonServices.GetCustodyCodeByIdCode(idCode);
        }
    }
}
