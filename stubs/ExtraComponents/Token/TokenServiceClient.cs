// Stand-in for the token server client (no token server is rebuilt): checks a response against the value the back office holds for the token.
using System;
using System.Collections.Generic;

namespace ExtraComponents.Token
{
    public class TokenServiceClient
    {
        public const string DefaultChannel = "SMS";

        private readonly Func<string, string> _expectedResponse;

        /// <param name="expectedResponse">Returns the expected response for a token id, or null when the token is unknown.</param>
        public TokenServiceClient(Func<string, string> expectedResponse)
        {
            _expectedResponse = expectedResponse;
        }

        public TokenProfile GetTokenProfile(string tokenId)
        {
            return new TokenProfile { tokenId = tokenId, defaultChannel = new TokenChannel { channel = DefaultChannel } };
        }

        // Null (the callers' "cannot create token" case) when the back office holds nothing for the token.
        public IList<ValidationChallenge> InitValidation(string tokenId, string channelName, string transactionId, string templateMessage)
        {
            if (string.IsNullOrEmpty(tokenId) || _expectedResponse(tokenId) == null)
            {
                return null;
            }
            string question = string.Format("Giao dịch {0}: nhập mã xác nhận ({1})", transactionId, channelName);
            return new List<ValidationChallenge> { new ValidationChallenge { challengeQuestion = question } };
        }

        public ValidationResult DoValidateToken(string tokenId, string channelName, string transactionId, string response)
        {
            string expected = string.IsNullOrEmpty(tokenId) ? null : _expectedResponse(tokenId);
            bool ok = expected != null && string.Equals(expected, response, StringComparison.Ordinal);
            return new ValidationResult { resultCode = ok ? "OK" : "FAIL" };
        }
    }
}
