/*
 * Exposes the shared workspace names under the account namespace, adding none.
 */
namespace ObdaRex.Account.Constants
{
    public class WorkspaceNames : Interface.Constants.WorkspaceNames
    {
    }
}
