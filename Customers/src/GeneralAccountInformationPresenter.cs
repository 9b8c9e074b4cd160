/*
 * Serves a general account information view: each data method passes its arguments unchanged to a
 * customer-info or common service fetched from the WorkItem and returns that service's DataSet or
 * DataTable. Selling from the view's grid goes the other way. The order is wrapped in event
 * arguments and raised as an event published at global scope, so subscribers outside this WorkItem
 * can receive it.
 */
using System;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaRex.AppResources;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Interface;
using System.Data;
using ObdaRex.Infrastructure.Interface.BusinessEntities;
using ObdaRex.Infrastructure.Interface.EventData;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers
{
    public class GeneralAccountInformationPresenter : Presenter<IGeneralAccountInformation>
    {
        /// <summary>
        /// Global scope lets the event broker deliver this event to subscribers in any WorkItem,
        /// not just this presenter's own.
        /// </summary>
        [EventPublication("OnSellSecuritiesFromGrid", PublicationScope.Global)]
        public event EventHandler<OrdersEventArgs> OnSellSecuritiesFromGrid;

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Looked up from WorkItem.Services on every access rather than stored, so whichever
        /// service is registered at call time is used.
        /// </summary>
        protected ICustomerInfoServices CustomerInfoServices
        {
            get
            {
                return WorkItem.Services.Get<ICustomerInfoServices>();
            }
        }

        protected ICommonServices Common_Services
        {
            get
            {
                return WorkItem.Services.Get<ICommonServices>();
            }
        }


        /// <summary>
        /// Two overloads pass through to the matching common-service overload; the longer one also
        /// forwards role and func.
        /// </summary>
        public DataSet GetSubAccounts(string custodyCode, string tellerId)
        {
            return Common_Services.GetSubAccounts(custodyCode, tellerId);
        }

        public DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func)
        {
            return Common_Services.GetSubAccounts(custodyCode, tellerId, role, func);
        }

        #region customer other info
        public DataTable GetGeneralAccountInfo(string subaccount)
        {
            return CustomerInfoServices.GetGeneralAccountInfo(subaccount);
        }

        public DataTable GetGeneralAccountCIInfo(string custodyCode, string account)
        {
            return CustomerInfoServices.GetGeneralAccountCIInfo(custodyCode, account);
        }

        public DataTable GetGeneralAccountSEInfo(string custodycd, string afaccount, string symbol)
        {
            return CustomerInfoServices.GetGeneralAccountSEInfo(custodycd, afaccount, symbol);

        }

        public DataSet GetGeneralAccountLNInfo(string p_custodycd, string afacctno)
        {
            return CustomerInfoServices.GetGeneralAccountLNInfo(p_custodycd, afacctno);
        }

        public DataTable GetGeneralAccountODBuyInfo(string p_custodycd, string afacctno, string tlid)
        {
            return CustomerInfoServices.GetGeneralAccountODBuyInfo(p_custodycd, afacctno, tlid);
        }

        public DataTable GetGeneralAccountODSellInfo(string p_custodycd, string afacctno, string tlid)
        {
            return CustomerInfoServices.GetGeneralAccountODSellInfo(p_custodycd, afacctno, tlid);
        }

        /// <summary>
        /// Entry point for the view: wraps the order in OrdersEventArgs and raises the event
        /// through the overridable raiser below.
        /// </summary>
        public void SellSecuritiesFromGrid(Orders order)
        {
            OnOnSellSecuritiesFromGrid(new OrdersEventArgs(order));
        }

        #endregion

        protected virtual void OnOnSellSecuritiesFromGrid(OrdersEventArgs eventArgs)
        {
            // With no subscribers the event field is null, so the check skips raising and the sell
            // request is dropped silently.
            if (OnSellSecuritiesFromGrid != null)
            {
                OnSellSecuritiesFromGrid(this, eventArgs);
            }
        }
    }
}
