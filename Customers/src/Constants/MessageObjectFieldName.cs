/*
 * String constants for the customer module. They cover field names and one-letter type tags for
 * module, function and parameter fields in messages, and the BOData function name that
 * CustomerInfoServices passes to the adapter. They also hold #rrggbb color strings for floor,
 * ceiling, no-change, up and down prices, plus one statement name.
 */
namespace ObdaRex.Customers.Constants
{
    public class MessageObjectFieldName
    {
        public const string MODULE_FIELD_NAME = "MODULE";
        public const string MODULE_FIELD_TYPE = "M";

        public const string BODATA_FUNCTION = "BOData";
        public const string FUNCTION_FIELD_NAME = "FUNCTION";
        public const string FUNCTION_FIELD_TYPE = "F";
        public const string CUSTODYCD_FIELD_NAME = "CUSTODYCD";

        public const string PARAMETER_FIELD_TYPE = "P";

        public const string FLOOR_COLOR = "#00ffff";
        public const string CEILING_COLOR = "#ff00ff";
        public const string NO_CHANGE_COLOR = "#ffff00";
        public const string UP_COLOR = "#00ff00";
        public const string DOWN_COLOR = "#ff0000";
        public const string BD_GET_ACCOUNT_INFO_STATEMENT = "BD_GET_ACCOUNT_INFO";
    }
}
