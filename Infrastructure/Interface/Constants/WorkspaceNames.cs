/*
 * Workspace name constants; each value is the same text as its field name.
 */
namespace ObdaRex.Infrastructure.Interface.Constants
{
    public class WorkspaceNames
    {
        public const string TabWorkspace = "TabWorkspace";
        public const string DockManagerWorkspace = "DockManagerWorkspace";
        public const string ModalWindows = "ModalWindows";
    }
}
