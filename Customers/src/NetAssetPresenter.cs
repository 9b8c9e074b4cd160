/*
 * Hands the sub-account list request and the total asset query to two services from the work item,
 * holding nothing between calls.
 */
using System.Data;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers
{
    /// <summary>
    /// Presenter of the net asset look-up ("Tổng tài sản"); every call goes straight to a service.
    /// </summary>
    public class NetAssetPresenter : Presenter<INetAsset>
    {
        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Resolved from WorkItem.Services on each access and never stored.
        /// </summary>
        protected IPortfolioService PortfolioService
        {
            get { return WorkItem.Services.Get<IPortfolioService>(); }
        }

        protected ICommonServices CommonServices
        {
            get { return WorkItem.Services.Get<ICommonServices>(); }
        }

        public DataSet GetSubAccounts(string custodyCode, string tellerId)
        {
            return CommonServices.GetSubAccounts(custodyCode, tellerId);
        }

        public DataTable GetTotalAssets(string subAccount)
        {
            // Only the sub-account is sent; custody code and teller id are not needed for this
            // query.
            return PortfolioService.GetTotalAssets(subAccount);
        }
    }
}
