namespace ObdaRex.Account.Interface.Constants
{
    // Module-level bases of Constants/*.cs; they add nothing to the shared names.
    public class CommandNames : ObdaRex.Infrastructure.Interface.Constants.CommandNames
    {
    }

    public class EventTopicNames : ObdaRex.Infrastructure.Interface.Constants.EventTopicNames
    {
    }

    public class UIExtensionSiteNames : ObdaRex.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }

    public class WorkspaceNames : ObdaRex.Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
}
