/*
 * Presenter for an ICusInfo view that hands customer lookups straight to two services fetched from
 * the WorkItem's service collection. Personal, account, bank and authorized-list queries go to
 * ICustomerInfoServices, while sub-account and custody-code lookups go to ICommonServices. Each
 * result comes back to the caller as the DataSet or DataTable the service returns.
 */
using System.Data;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers
{
    public class CusInfoPresenter : Presenter<ICusInfo>
    {
        /*Cac ham xu ly su kien*/

        public override void OnViewReady() { base.OnViewReady(); }

        public override void OnCloseView() { base.CloseView(); }

        /*cac thuoc tinh wrapping rieng*/

        protected ICustomerInfoServices CustomerInfoServices
        {
            // The service is looked up on every access rather than cached, so each call uses
            // whatever is registered in the WorkItem at that moment.
            get { return WorkItem.Services.Get<ICustomerInfoServices>(); }
        }

        protected ICommonServices CommonServices
        {
            get {return WorkItem.Services.Get<ICommonServices>(); }
        }
        public DataSet GetSubAccounts(string custodyCode, string tellerId)
        {
            return CommonServices.GetSubAccounts(custodyCode, tellerId);
        }
        public DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func)
        {
            return CommonServices.GetSubAccounts(custodyCode, tellerId,role, func);
        }
        public DataTable GetPersonalInfo(string username, string userid)
        {
           return CustomerInfoServices.GetPersonalInfo(username, userid);
        }

        public DataTable GetAccountInfo(string custodyCode, string custid)
        {
            return CustomerInfoServices.GetAccountInfo(custodyCode, custid);
        }

        public DataTable GetBankInfo(string afacctno)
        {
            return CustomerInfoServices.GetBankInfo(afacctno);
        }

        /// <summary>
        /// This lookup goes through the common services, not the customer-info service.
        /// </summary>
        public DataTable GetCustodyCodeByIdCode(string idCode)
        {
           return CommonServices.GetCustodyCodeByIdCode(idCode);
        }

        public DataTable GetAuthorizedList(string custodyCode)
        {
            return CustomerInfoServices.GetAuthorizedList(custodyCode);
        }
    }
}
