namespace ObdaRex.Customers
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Data;
    using ObdaRex.Customers.Services;
    using ObdaRex.Infrastructure.Interface;
    using ObdaRex.Infrastructure.Interface.BusinessEntities;
    using ObdaRex.Infrastructure.Interface.EventData;
    using ObdaRex.Infrastructure.Interface.Services;
    using Microsoft.Practices.CompositeUI.EventBroker;

    using ExtraComponents.ExchangeData;

    #endregion

    /// <summary>
    ///     The open position presenter.
    /// </summary>
    public class OpenPositionPresenter : Presenter<IOpenPosition>
    {
        #region Events

        /// <summary>
        /// The on sell securities from grid.
        /// </summary>
        [EventPublication("OnSellSecuritiesFromGrid")] public event EventHandler<OrdersEventArgs> OnSellSecuritiesFromGrid;
        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The on view ready.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        #endregion
        #region Properties

        /// <summary>
        ///     Gets the advance services.
        /// </summary>
        protected IAdvancedServices AdvanceServices
        {
            get
            {
                // Each access resolves the service again from the work item, so a service replaced
                // in the container is picked up on the next call.
                return this.WorkItem.Services.Get<IAdvancedServices>();
            }
        }

        /// <summary>
        ///     Gets the customer info services.
        /// </summary>
        protected ICustomerInfoServices CustomerInfoServices
        {
            get
            {
                return this.WorkItem.Services.Get<ICustomerInfoServices>();
            }
        }

        /// <summary>
        ///     Gets the common services.
        /// </summary>
        protected ICommonServices CommonServices
        {
            get
            {
                return this.WorkItem.Services.Get<ICommonServices>();
            }
        }
        #endregion

        public StockInfor GetMemoryStock(string symbol)
        {
            // Reads from the static SignalClientService cache, not the work item state used by
            // GetStockInfor, so the two lookups can return different data.
            return SignalClientService.GetStockInfo(symbol);
        }

        public IMClientService SignalRService
        {
            get
            {
                return this.WorkItem.Services.Get<IMClientService>();
            }
        }

        public void SubcriberSymbol(string symbols)
        {
            // The symbols string is passed to SendMessage unchanged, so any joining of several
            // symbols must already be done by the caller.
            SignalRService.SendMessage(symbols);
        }

        /// <summary>
        /// The get stock infor.
        /// </summary>
        /// <param name="symbol">
        /// The symbol.
        /// </param>
        /// <returns>
        /// </returns>
        public StockInfor GetStockInfor(string symbol)
        {
            // The cache is read from root work item state under the "STOCKINFOR" key; if that key
            // was never set the cast yields null and TryGetValue throws.
            var dic = (Dictionary<string, StockInfor>)WorkItem.RootWorkItem.State["STOCKINFOR"];
            StockInfor stockInfor;
            // TryGetValue leaves stockInfor null when the symbol is not cached, so callers get
            // null rather than an exception for unknown symbols.
            dic.TryGetValue(symbol, out stockInfor);
            return stockInfor;
        }

        /// <summary>
        /// The get sub accounts.
        /// </summary>
        /// <param name="custodyCode">
        /// The custody code.
        /// </param>
        /// <param name="tellerId">
        /// The teller id.
        /// </param>
        /// <returns>
        /// A DataSet
        /// </returns>
        public DataSet GetSubAccounts(string custodyCode, string tellerId)
        {
            return this.CommonServices.GetSubAccounts(custodyCode, tellerId);
        }
        #region GetSubAccount

        /// <summary>
        /// The get sub accounts.
        /// </summary>
        /// <param name="custodyCode">
        /// The custody code.
        /// </param>
        /// <param name="tellerId">
        /// The teller id.
        /// </param>
        /// <param name="role">
        /// The role.
        /// </param>
        /// <param name="func">
        /// The func. 
        /// </param>
        /// <returns>
        /// </returns>
        public DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func)
        {
            return this.CommonServices.GetSubAccounts(custodyCode, tellerId, role, func);
        }

        #endregion
        /// <summary>
        /// The get all symbols.
        /// </summary>
        /// <returns>
        /// </returns>
        public List<StockList> GetAllSymbols()
        {
            // Returns the shared list stored in root state, not a copy, so changes made by a
            // caller are seen by every other user of "STOCKLIST".
            return (List<StockList>)WorkItem.RootWorkItem.State["STOCKLIST"];
        }
        /// <summary>
        /// The get securities balance.
        /// </summary>
        /// <param name="subAccount">
        /// The sub account.
        /// </param>
        /// <returns>
        /// </returns>
        public DataTable GetSecuritiesBalance(string subAccount)
        {
            // The fixed "0" is always sent as the second argument; this method gives callers no
            // way to choose another value.
            return this.CustomerInfoServices.GetSecuritiesBalance(subAccount, "0");
        }

        /// <summary>
        /// The get portfolios.
        /// </summary>
        /// <param name="custodycd">
        /// The custodycd.
        /// </param>
        /// <param name="subAccount">
        /// The sub account.
        /// </param>
        /// <returns>
        /// </returns>
        public DataTable GetPortfolios(string custodycd, string subAccount)
        {
            // The "%%" argument is always passed, so the portfolio filter cannot be narrowed from
            // this method.
            return this.CustomerInfoServices.GetPortfolios(custodycd, subAccount, "%%");
        }

        public void SellSecuritiesFromGrid(Orders order)
        {
            // Wrapping the order in OrdersEventArgs publishes it on the "OnSellSecuritiesFromGrid"
            // topic, so every subscriber to that topic receives the same order.
            OnOnSellSecuritiesFromGrid(new OrdersEventArgs(order));
        }
        protected virtual void OnOnSellSecuritiesFromGrid(OrdersEventArgs eventArgs)
        {
            // Copying the delegate to a local before the null check keeps a subscriber that
            // detaches between the check and the call from causing a null reference.
            var handler = OnSellSecuritiesFromGrid;
            if (handler != null) handler(this, eventArgs);
        }
        public override void OnCloseView()
        {
            this.CloseView();
        }
    }
}
