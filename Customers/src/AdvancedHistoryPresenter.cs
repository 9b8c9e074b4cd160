/*
 * Presenter for an advanced-history view that passes the view's lookups through to two services
 * taken from its WorkItem: account and code lists go to ICommonServices, and the history query
 * goes to IAdvancedServices. It keeps no state of its own, and each data method returns the
 * service's result unchanged.
 */
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.Customers;
using System.Data;

namespace ObdaRex.Customers
{
    public class AdvancedHistoryPresenter : Presenter<IAdvancedHistory>
    {
        /// <summary>
        /// Fetched from the WorkItem's service collection on every access rather than cached, so
        /// each call uses whatever service the WorkItem holds at that moment.
        /// </summary>
        protected Services.IAdvancedServices AdvanceServices
        {
            get { return this.WorkItem.Services.Get<Services.IAdvancedServices>(); }

        }
        protected ICommonServices CommonServices
        {
            get { return this.WorkItem.Services.Get<ICommonServices>(); }
        }
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            this.CloseView();
        }
        /// <summary>
        /// Calls the two-argument GetSubAccounts overload, so unlike GetSubAccounts below it passes
        /// no role or func.
        /// </summary>
        public DataSet GetAccounts(string custodyCode, string tellerId)
        {
            return this.CommonServices.GetSubAccounts(custodyCode, tellerId);
        }
        public DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func)
        {
            return this.CommonServices.GetSubAccounts(custodyCode, tellerId, role, func);
        }
        public DataSet GetAllCode(string codeType, string codeName)
        {
            return this.CommonServices.GetAllCode(codeType, codeName);
        }
        /// <summary>
        /// All arguments pass through as strings without checks, and the result is a DataTable
        /// rather than the DataSet the other lookups return.
        /// </summary>
        public DataTable GetShowHistory(string subAccount, string fromDate, string toDate, string status, string channel)
        {
            return this.AdvanceServices.GetAdvanceHistory(subAccount, fromDate, toDate, status, channel);
        }
    }

}
