/*
 * Serves the odd-lot screen: it loads the sub-accounts of a custody code, the lists of sellable
 * and cancellable odd-lot orders, and the odd-lot info for a quantity and symbol. It then places
 * or cancels an odd-lot sale and checks the trading PIN. Each call is forwarded unchanged to
 * ICommonServices or IOddLotServices, looked up from the WorkItem every time they are used, so the
 * presenter keeps no state of its own.
 */
using System.Data;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.Account.Services;

namespace ObdaRex.Account
{
    /// <summary>
    /// Presenter for the odd-lot sale screen; it forwards each call to the services of its WorkItem.
    /// </summary>
    public class OddLotSecuritiesPresenter : Presenter<IOddLotSecurities>
    {
        public override void OnCloseView()
        {
            CloseView();
        }

        protected ICommonServices CommonS
        {
            get { return WorkItem.Services.Get<ICommonServices>(); }
        }

        protected IOddLotServices OddLotServices
        {
            get { return WorkItem.Services.Get<IOddLotServices>(); }
        }

        public DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func)
        {
            // Unlike the other calls, this one goes to the common services rather than the odd-lot
            // ones.
            return CommonS.GetSubAccounts(custodyCode, tellerId, role, func);
        }

        public DataTable Getselloddorderlist(string subaccount)
        {
            return OddLotServices.Getselloddorderlist(subaccount);
        }

        public DataTable GetCancelOddOrderList(string subaccount)
        {
            return OddLotServices.GetCancelOddOrderList(subaccount);
        }

        public DataTable GetOddInfo(string quantity, string subaccount, string symbol)
        {
            return OddLotServices.GetOddInfo(quantity, subaccount, symbol);
        }

        public void Selloddorder(string sellsubaccount, string symbol, string quantity, string quoteprice, out string errorCode, out string errorMessage)
        {
            // Every argument, quantity and price included, stays a string; the result comes back
            // only in errorCode and errorMessage.
            OddLotServices.Selloddorder(sellsubaccount, symbol, quantity, quoteprice, out errorCode, out errorMessage);
        }

        public void Canceloddorder(string sellsubaccount, string symbol, string number, string date, out string errorCode, out string errorMessage)
        {
            OddLotServices.Canceloddorder(sellsubaccount, symbol, number, date, out errorCode, out errorMessage);
        }

        public DataTable CheckPIN(string SuUsername, string sTradingPassword)
        {
            return OddLotServices.CheckPIN(SuUsername, sTradingPassword);
        }
    }
}
