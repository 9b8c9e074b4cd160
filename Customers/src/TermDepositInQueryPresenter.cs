/*
 * Hands the sub-account list request and the term deposit query to two services from the work
 * item, holding no state between calls.
 */
using System.Data;
using ObdaRex.Customers.Services;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers
{
    /// <summary>
    /// Presenter of the term deposit look-up ("Tiền gửi"); every call goes straight to a service.
    /// </summary>
    public class TermDepositInQueryPresenter : Presenter<ITermDepositInQuery>
    {
        public override void OnCloseView()
        {
            CloseView();
        }

        protected ITermDepositServices TermDepositServices
        {
            // Resolved from WorkItem.Services on each access and never stored.
            get { return WorkItem.Services.Get<ITermDepositServices>(); }
        }

        protected ICommonServices CommonServices
        {
            get { return WorkItem.Services.Get<ICommonServices>(); }
        }

        public DataSet GetSubAccounts(string custodyCode, string tellerId)
        {
            return CommonServices.GetSubAccounts(custodyCode, tellerId);
        }

        public DataSet GetTermDepositAccount(string custodyCode, string account)
        {
            // Unlike the other look-ups, this one returns a DataSet rather than a DataTable and
            // takes its sub-account as account.
            return TermDepositServices.GetTermDepositAccount(custodyCode, account);
        }
    }
}
