/*
 * Wraps the back-office calls and the token client used to confirm transactions. The token client
 * is handed ExpectedResponse, which looks up the response stored for a token through the same
 * adapter that serves the other calls.
 */
using System.Collections.Generic;
using System.Data;
using ExtraComponents.Token;

namespace ObdaRex.Infrastructure.Interface.Services
{
    /// <summary>
    /// How a customer confirms a transaction, and the token checks; the token server compares a
    /// response with the one the back office holds for the token.
    /// </summary>
    public class ValidationServices : IValidationServices
    {
        private readonly IObdaRexAdapter _obdaRexAdapter;
        private readonly TokenServiceClient _tokenServiceClient;

        public ValidationServices(IObdaRexAdapter obdaRexAdapter)
        {
            _obdaRexAdapter = obdaRexAdapter;
            _tokenServiceClient = new TokenServiceClient(ExpectedResponse);
        }

        public DataTable PermissionType(string module, string custId)
        {
            // Runs "ht4b"."get_permisstion_type"(module, custId); the procedure name is used as it
            // stands and the arguments go in this order.
            return _obdaRexAdapter.GetDataFromBoReturnDataTable("GET_PERMISSTION_TYPE", "HT4B",
                new[] { "PV_MODULE", "PV_CUSTID" }, new object[] { module, custId });
        }

        public TokenProfile GetTokenProfile(string tokenId)
        {
            return _tokenServiceClient.GetTokenProfile(tokenId);
        }

        public IList<ValidationChallenge> InitValidation(string tokenId, string channelName, string transactionId, string templateMessage)
        {
            return _tokenServiceClient.InitValidation(tokenId, channelName, transactionId, templateMessage);
        }

        public ValidationResult DoValidateToken(string tokenId, string channelName, string transactionId, string response)
        {
            return _tokenServiceClient.DoValidateToken(tokenId, channelName, transactionId, response);
        }

        public DataTable GetCurrentTime()
        {
            // With no arguments the call is get_current_time() in the ht4b schema.
            return _obdaRexAdapter.GetDataFromBoReturnDataTable("GET_CURRENT_TIME", "HT4B", new string[0], new object[0]);
        }

        private string ExpectedResponse(string tokenId)
        {
            DataTable table = _obdaRexAdapter.GetDataFromBoReturnDataTable("GET_TOKEN_RESPONSE", "UserLogin",
                new[] { "TOKENID" }, new object[] { tokenId });
            // Takes RESPONSE from the first row. DataColumnCollection falls back to a
            // case-insensitive match, so a lower-case response column still matches. No row gives
            // null, and a NULL response gives an empty string.
            return table.Rows.Count > 0 ? table.Rows[0]["RESPONSE"].ToString() : null;
        }
    }
}
