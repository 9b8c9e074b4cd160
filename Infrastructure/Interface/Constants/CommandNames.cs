/*
 * Declares CommandNames as an empty class with no members or constants.
 */
namespace ObdaRex.Infrastructure.Interface.Constants
{
    public class CommandNames
    {
    }
}
