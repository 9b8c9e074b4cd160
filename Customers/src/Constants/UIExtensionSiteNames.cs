/*
 * Adds no names and only re-exposes the inherited extension-site constants.
 */
namespace ObdaRex.Customers.Constants {
    public class UIExtensionSiteNames : Interface.Constants.UIExtensionSiteNames{
    }
}
