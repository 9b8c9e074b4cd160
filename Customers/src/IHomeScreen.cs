/*
 * Contract a home screen view implements so it can receive a string when it is shown.
 */
namespace ObdaRex.Customers
{
    public interface IHomeScreen
    {
        void OnShowHomeScreen(string data);
    }
}
