/*
 * Presenter for the portfolio view that passes data requests to services fetched from the
 * WorkItem's service collection. Sub-account lookups go to the common services and portfolio
 * details go to the customer info services, with results returned unchanged.
 */
using System.Data;
using System.Windows.Forms;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.Infrastructure.Library;

namespace ObdaRex.Customers
{
    public class PortfolioPresenter : Presenter<IPortfolio>
    {
        #region OnViewReady
        //Description  : Called to initialize view
        public override void OnViewReady()
        {
            base.OnViewReady();            
        }
        #endregion

        #region OnCloseView
        //Description  : Called before user closes active module
        public override void OnCloseView()
        {
            // Closing runs CloseView directly, with no confirmation or cleanup step of its own.
            CloseView();
        }
        #endregion

        #region Services
        //Description  : Customer info Services

        //Data Service
        protected ICustomerInfoServices CustomerInfoServices
        {
            // The service is looked up again on every read rather than cached, so each call uses
            // whatever is registered in the WorkItem at that moment.
            get { return WorkItem.Services.Get<ICustomerInfoServices>(); }
        }

        protected ICommonServices Common_Services
        {
            get { return WorkItem.Services.Get<ICommonServices>(); }
        }

        public DataSet GetSubAccounts(string custodyCode, string tellerId)
        {
            return Common_Services.GetSubAccounts(custodyCode, tellerId);
        }
        /// <summary>
        /// Same lookup as the two-argument overload, but also forwards role and func to the
        /// service.
        /// </summary>
        public DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func)
        {
            return Common_Services.GetSubAccounts(custodyCode, tellerId, role, func);
        }

        #endregion

        public DataTable GetPortfolioInfo(string pv_custodycd, string pv_afacctno, string pv_symbol, string pv_gettype, string p_TLID)
        {
            // All five arguments are passed through in the same order.
            return CustomerInfoServices.GetPortfolioInfo(pv_custodycd, pv_afacctno, pv_symbol, pv_gettype, p_TLID);
        }
    }
}
