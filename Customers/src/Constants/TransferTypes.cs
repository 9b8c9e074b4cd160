/*
 * String codes for internal, bank and bank-with-ID transfer types.
 */
namespace ObdaRex.Customers.Constants
{
    public class TransferTypes
    {
        public const string Internal = "001";
        public const string Bank = "002";
        public const string BankWithID = "003";
    };
}
