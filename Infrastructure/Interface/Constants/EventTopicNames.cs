/*
 * An empty class that defines no event topic names.
 */
namespace ObdaRex.Infrastructure.Interface.Constants
{
    public class EventTopicNames
    {
    }
}
