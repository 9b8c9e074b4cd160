/*
 * String names for the main menu and ribbon bar extension sites.
 */
namespace ObdaRex.Infrastructure.Interface.Constants
{
    public class UIExtensionSiteNames
    {
        public const string MainMenu = "MainMenu";
        public const string RibbonBar = "RibbonBar";
    }
}
