using System.Collections.Generic;
using System.Data;
using ExtraComponents.Token;

namespace ObdaRex.Infrastructure.Interface.Services
{
    public interface IValidationServices
    {
        /// <summary>One row, RESULT: NONE (not registered), PASS, TOKEN or MATRIX.</summary>
        DataTable PermissionType(string module, string custId);

        TokenProfile GetTokenProfile(string tokenId);

        IList<ValidationChallenge> InitValidation(string tokenId, string channelName, string transactionId, string templateMessage);

        ValidationResult DoValidateToken(string tokenId, string channelName, string transactionId, string response);

        /// <summary>One row: CURRDATE (business date, dd/MM/yyyy) and CURRTIME (server clock, HH:mm:ss).</summary>
        DataTable GetCurrentTime();
    }
}
