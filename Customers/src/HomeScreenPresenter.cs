/*
 * Presenter for the home screen view that passes portfolio and cash-investment queries straight to
 * the customer service found in the work item and returns its tables unchanged. A "SetStatusUsers"
 * broker event delivers a string that is handed to the view on the UI thread. Buy and sell quick
 * orders leave as broker events raised through OnBuyOrder and OnSellOrder.
 */
#region

using System;
using System.Data;
using System.Resources;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;
using DevExpress.LookAndFeel;
using EventArgs = ObdaRex.Infrastructure.Interface.EventArgs<string>;
using EventData = ObdaRex.Infrastructure.Interface.EventData;

#endregion

namespace ObdaRex.Customers
{
    public class HomeScreenPresenter : Presenter<IHomeScreen>
    {
        #region Services
        public ICustomerServices Services
        {
            // Looked up on every access, never cached, so each query uses whichever
            // ICustomerServices the work item holds at call time.
            get { return WorkItem.Services.Get<ICustomerServices>(); }
        }
        #endregion
        #region IPortfolios implement
        public DataTable GetCashInvestmentInfo(string custodyCode, string subAccount)
        {
            return Services.GetCashInvestmentInfo(custodyCode, subAccount);
        }
        public DataTable GetPortfolio(string custodyCode, string subAccount, string fromDate, string toDate, string symbol, string portfolioType)
        {
            return Services.GetPortfolio(custodyCode, subAccount, fromDate, toDate, symbol, portfolioType);
        }

        /// <summary>
        /// Subscribers bind by this topic string, so renaming it disconnects them.
        /// </summary>
        [EventPublication("SellOrder")]
        public event EventHandler<EventArgs<EventData.QuickOrders>> SellOrder;

        [EventPublication("BuyOrder")]
        public event EventHandler<EventArgs<EventData.QuickOrders>> BuyOrder;
        #endregion

        #region IPresenter implement
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }
        #endregion

        #region EventSubscribes
        /// <summary>
        /// UserInterface threading marshals the call so the view can be updated safely when the
        /// event is fired from another thread.
        /// </summary>
        [EventSubscription("SetStatusUsers", ThreadOption.UserInterface)]
        public void OnSetStatusUsers(object sender, EventArgs eventArgs)
        {
            View.OnShowHomeScreen(eventArgs.Data);
        }
        #endregion EventSubscribes

        public virtual void OnBuyOrder(EventArgs<EventData.QuickOrders> eventArgs)
        {
            // An event with no subscribers is null, and invoking it would throw.
            if (BuyOrder != null)
            {
                BuyOrder(this, eventArgs);
            }
        }

        public virtual void OnSellOrder(EventArgs<EventData.QuickOrders> eventArgs)
        {
            if (SellOrder != null)
            {
                SellOrder(this, eventArgs);
            }
        }

    }
}
