/*
 * Exposes the shared event topic names under the account namespace, adding none.
 */
namespace ObdaRex.Account.Constants
{
    public class EventTopicNames : Interface.Constants.EventTopicNames
    {
    }
}
