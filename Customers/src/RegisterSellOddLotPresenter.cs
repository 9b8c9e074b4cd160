/*
 * Presenter for the odd-lot sell registration view that passes every data query, the PIN check and
 * the sell registration straight to the customer-info service. It keeps no state and does not
 * change arguments or results, so callers read error codes and tables exactly as the service
 * returns them.
 */
using ObdaRex.Infrastructure.Interface;
using System.Data;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Library;
using System.Data.SqlClient;
using ObdaRex.AppResources;
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace ObdaRex.Customers
{
    public class RegisterSellOddLotPresenter : Presenter<IRegisterSellOddLot>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        protected ICustomerInfoServices CustomerInfoServices
        {
            get
            {
                // Looked up from the work item's services on every access rather than cached.
                return WorkItem.Services.Get<ICustomerInfoServices>();
            }
        }
        
        public DataSet getSEOddLot(string afacctno)
        {
            return CustomerInfoServices.getSEOddLot(afacctno);
        }

        public DataSet getSEOddLotInfo(string afacctno)
        {
            return CustomerInfoServices.getSEOddLotInfo(afacctno);
        }
        /// <summary>
        /// The error code and message are output parameters set by the service; this method never
        /// inspects them.
        /// </summary>
        public void RegisterSell(string afacctno, string symbol, int qtty, string desc, out string errorcode, out string message)
        {

            CustomerInfoServices.RegisterSell(afacctno, symbol, qtty, desc, out errorcode, out message);
        }

        public DataTable DoCheckPin(string username, string tradingpass)
        {
            return CustomerInfoServices.CheckPin(username, tradingpass);
        }

        /// <summary>
        /// Dates travel as strings; their format is left to the service.
        /// </summary>
        public DataSet getHisttorySEOddLotInfo(string custodycd,string afacctno, string fromdate, string todate, string symbol)
        {

            return CustomerInfoServices.getHisttorySEOddLotInfo(custodycd, afacctno, fromdate, todate, symbol); 
        }
    }
}
