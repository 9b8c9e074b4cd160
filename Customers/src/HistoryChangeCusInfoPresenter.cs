/*
 * Exposes one query, a custody code's change history over a date range, through a service taken
 * from the work item.
 */
using System.Data;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Interface;

namespace ObdaRex.Customers
{
    public class HistoryChangeCusInfoPresenter : Presenter<IHistoryChangeCusInfo>
    {
        /// <summary>
        /// Only calls the base OnViewReady and adds no behaviour of its own.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        protected ICustomerInfoServices CustomerInfoServices
        {
            get { return WorkItem.Services.Get<ICustomerInfoServices>(); }
        }

        /// <summary>
        /// Unlike the other look-ups here, it takes no sub-account, only the custody code and the
        /// two date strings.
        /// </summary>
        public DataTable GetHistoryChangeInfo(string custodyCode, string fromDate, string toDate)
        {
            return CustomerInfoServices.GetHistoryChangeInfo(custodyCode, fromDate, toDate);
        }
    }
}
