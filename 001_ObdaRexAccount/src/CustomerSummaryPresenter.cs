using System.Data;
using ObdaRex.Account.Services;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;
using ExtraComponents.Token;

namespace ObdaRex.Account
{
    /// <summary>
    /// Presenter of the customer summary screen; its confirm dialog checks the PIN or token code
    /// here before a change of mobile number or e-mail.
    /// </summary>
    public class CustomerSummaryPresenter : Presenter<ICustomerSummary>
    {
        protected IAccountServices AccountServices
        {
            get { return WorkItem.Services.Get<IAccountServices>(); }
        }

        protected IValidationServices ValidationServices
        {
            get { return WorkItem.Services.Get<IValidationServices>(); }
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        public DataTable CheckPIN(string SuUsername, string sTradingPassword)
        {
            return AccountServices.CheckPIN(SuUsername, sTradingPassword);
        }

        public ValidationResult DoValidateToken(string tokenID, string channelName, string transactionID, string response)
        {
            return ValidationServices.DoValidateToken(tokenID, channelName, transactionID, response);
        }
    }
}
