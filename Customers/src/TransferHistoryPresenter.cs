/*
 * Sends the sub-account list request and the transfer history query to two services from the work
 * item, holding nothing between calls.
 */
using System.Data;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers
{
    /// <summary>
    /// Presenter of the cash transfer history ("Lịch sử chuyển tiền"); every call goes straight to a service.
    /// </summary>
    public class TransferHistoryPresenter : Presenter<ITransferHistory>
    {
        public override void OnCloseView()
        {
            CloseView();
        }

        protected ITransferServices TransferServices
        {
            // Resolved from WorkItem.Services on every access, so each call uses the instance
            // registered at that time.
            get { return WorkItem.Services.Get<ITransferServices>(); }
        }

        protected ICommonServices CommonServices
        {
            get { return WorkItem.Services.Get<ICommonServices>(); }
        }

        public DataSet GetSubAccounts(string custodyCode, string tellerId)
        {
            return CommonServices.GetSubAccounts(custodyCode, tellerId);
        }

        public DataTable GetTranferHistory(string custodyCode, string subAccount, string status, string channel, string fromDate, string toDate)
        {
            // Status and channel go between the account and the dates; all six are strings, so a
            // reordering would compile and silently swap filters.
            return TransferServices.GetTranferHistory(custodyCode, subAccount, status, channel, fromDate, toDate);
        }
    }
}
