/*
 * Reads account-analysis data for a view and passes sell requests on to other parts of the
 * program. Heap turns each row of a DataTable with Name, Value and Percent columns into a triple
 * of strings. AccountAnalysisPresenter hands sub-account, portfolio and asset-structure queries
 * straight to services it looks up from its WorkItem. SellSecuritiesFromGrid wraps an order and
 * raises the global OnSellSecuritiesFromGrid event.
 */
using System;
using System.Collections.Generic;
using ObdaRex.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.Infrastructure.Interface.EventData;
using ObdaRex.Customers.Services;
using System.Data;
using ObdaRex.Infrastructure.Interface.BusinessEntities;

namespace ObdaRex.Customers
{
    public class Heap
    {
        public string Name;
        public string Value;
        public string Percent;

        public Heap()
        { }

        /// <summary>
        /// A call with no arguments picks the parameterless overload instead of this one, so new
        /// Heap() leaves all three fields null rather than "".
        /// </summary>
        public Heap(string Name = "", string Value = "", string Percent = "")
        {
            this.Name = Name;
            this.Value = Value;
            this.Percent = Percent;
        }
        /// <summary>
        /// The table must have Name, Value and Percent columns, or the row indexer throws. A DBNull
        /// cell becomes "". An empty table gives an empty list.
        /// </summary>
        public static List<Heap> getAllHeap(DataTable tbl)
        {
            List<Heap> objList = new List<Heap>();
            if (tbl.Rows.Count > 0)
            {
                foreach (DataRow row in tbl.Rows)
                {
                    objList.Add(new Heap(row["Name"].ToString(), row["Value"].ToString(), row["Percent"].ToString()));
                }
            }
            return objList;
        }
    }
    public class AccountAnalysisPresenter : Presenter<IAccountAnalysis>
    {
        #region Event

        /// <summary>
        /// Global scope lets the event broker deliver this topic to subscribers in any WorkItem,
        /// not just this presenter's own.
        /// </summary>
        [EventPublication("OnSellSecuritiesFromGrid", PublicationScope.Global)]
        public event EventHandler<OrdersEventArgs> OnSellSecuritiesFromGrid;

        #endregion

        #region Override Method

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        #endregion

        #region Protexted Property
        /// <summary>
        /// The service is fetched from the WorkItem on every access and is not cached, so it must
        /// be registered before any query runs.
        /// </summary>
        protected ICustomerInfoServices CustomerInfoServices
        {
            get { return WorkItem.Services.Get<ICustomerInfoServices>(); }
        }

        protected ICommonServices Common_Services
        {
            get { return WorkItem.Services.Get<ICommonServices>(); }
        }


        #endregion

        #region Public Method

        public DataSet GetSubAccounts(string custodyCode, string tellerId)
        {
            return Common_Services.GetSubAccounts(custodyCode, tellerId);
        }

        public DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func)
        {
            return Common_Services.GetSubAccounts(custodyCode, tellerId, role, func);
        }

        // Get thong tin bao cao tinh hinh dau tu 
        public DataTable GetPortfolioInfo(string pv_custodycd, string pv_afacctno, string pv_symbol, string pv_gettype, string p_TLID)
        {
            return CustomerInfoServices.GetPortfolioInfo(pv_custodycd, pv_afacctno, pv_symbol, pv_gettype, p_TLID);
        }

        public DataTable GetAssetStructure(string pv_custodycd, string pv_afacctno, string p_TLID)
        {
            return CustomerInfoServices.getAssetStructure(pv_custodycd, pv_afacctno, p_TLID);
        }

        public void SellSecuritiesFromGrid(Orders order)
        {
            OnOnSellSecuritiesFromGrid(new OrdersEventArgs(order));
        }
        #endregion

        #region On Methods

        protected virtual void OnOnSellSecuritiesFromGrid(OrdersEventArgs eventArgs)
        {
            // With no subscribers the order is dropped without any error.
            if (OnSellSecuritiesFromGrid != null)
            {
                OnSellSecuritiesFromGrid(this, eventArgs);
            }
        }
        #endregion
    }
}
