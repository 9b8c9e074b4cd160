/*
 * Lets an IMortageLoan view fetch loan-related data by passing each request to a service taken
 * from the work item's service collection. Sub-account lookups go to the common services, and
 * group data for a sub-account goes to the customer-info services.
 */
using System.Data;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;


using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.Customers.Interface;
using ObdaRex.Customers.Services;
using ObdaRex.AppResources;

namespace ObdaRex.Customers
{
    public class MortageLoanPresenter : Presenter<IMortageLoan>
    {
        /* Interfaces */

        public override void OnViewReady()
        {
            base.OnViewReady();
        }



        public override void OnCloseView()
        {
            base.CloseView();
        }


        /* Services */

        protected ICustomerInfoServices CustomerInfoServices { get { return WorkItem.Services.Get<ICustomerInfoServices>(); } }
        /// <summary>
        /// Services are looked up on every access rather than cached, so they must be registered
        /// before any query method is called.
        /// </summary>
        protected ICommonServices Common_Services { get { return WorkItem.Services.Get<ICommonServices>(); } }

        public DataSet GetSubAccounts(string custodyCode, string tellerId) { return Common_Services.GetSubAccounts(custodyCode, tellerId); }
        /// <summary>
        /// Adds role and func, which are passed to the service unchanged.
        /// </summary>
        public DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func) { return Common_Services.GetSubAccounts(custodyCode, tellerId, role, func); }

        public DataTable GetDfGroupInfo(string subAccount) { return CustomerInfoServices.GetDfGroupInfo(subAccount); }

    }
}
