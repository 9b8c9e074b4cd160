/*
 * Adds a ButtonClick topic to the inherited event topic names.
 */
namespace ObdaRex.Customers.Constants {
    public class EventTopicNames :Interface.Constants.EventTopicNames{
        public const string ButtonClick = "ButtonClick";
    }
}
