/*
 * Contract for odd-lot selling: list sellable and cancellable orders, quote one, place or cancel a
 * sale with out error results. It also checks a trading PIN with the same signature as
 * IAccountServices.CheckPIN.
 */
using System.Data;

namespace ObdaRex.Account.Services
{
    public interface IOddLotServices
    {
        DataTable Getselloddorderlist(string subaccount);
        DataTable GetCancelOddOrderList(string subaccount);
        DataTable GetOddInfo(string quantity, string subaccount, string symbol);
        void Selloddorder(string sellsubaccount, string symbol, string quantity, string quoteprice, out string errorCode, out string errorMessage);
        void Canceloddorder(string sellsubaccount, string symbol, string number, string date, out string errorCode, out string errorMessage);

        DataTable CheckPIN(string SuUsername, string sTradingPassword);
    }
}
