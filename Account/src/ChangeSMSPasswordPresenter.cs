/*
 * Backs the SMS password view: CheckSMSPass returns the account services' table for a custody code
 * and PIN, and UpdateSMSPass sends a new PIN for a username, with no checks of its own.
 */
using System.Data;
using ObdaRex.Account.Services;
using ObdaRex.Infrastructure.Interface;

namespace ObdaRex.Account
{
    public class ChangeSMSPasswordPresenter : Presenter<IChangeSMSPassword>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        protected IAccountServices AccountServices
        {
            // Looked up from the WorkItem on each use.
            get { return WorkItem.Services.Get<IAccountServices>(); }
        }

        public DataTable CheckSMSPass(string custodyCode, string pin)
        {
            return AccountServices.CheckSMSPass(custodyCode, pin);
        }

        public void UpdateSMSPass(string pin, string username)
        {
            AccountServices.UpdateSMSPass(pin, username);
        }
    }
}
