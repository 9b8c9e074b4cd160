/*
 * Adds no names and only re-exposes the inherited workspace constants.
 */
namespace ObdaRex.Customers.Constants {
    public class WorkspaceNames : Interface.Constants.WorkspaceNames{
    }
}
