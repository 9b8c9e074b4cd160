// Stand-in for the token server's data contracts (no token server is rebuilt); member names as the callers use them.
namespace ExtraComponents.Token
{
    public class TokenChannel
    {
        public string channel { get; set; }
    }

    public class TokenProfile
    {
        public string tokenId { get; set; }
        public TokenChannel defaultChannel { get; set; }
    }

    public class ValidationChallenge
    {
        public string challengeQuestion { get; set; }
    }

    public class ValidationResult
    {
        public string resultCode { get; set; }
    }
}
