/*
 * Exposes the shared UI extension site names under the account namespace, adding none.
 */
namespace ObdaRex.Account.Constants
{
    public class UIExtensionSiteNames :Interface.Constants.UIExtensionSiteNames
    {
    }
}
