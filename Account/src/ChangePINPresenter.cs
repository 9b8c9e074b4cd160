/*
 * Forwards the PIN view's calls to the account and validation services, which are looked up from
 * the WorkItem's service collection on each property access. Nothing is cached or checked here;
 * results and the errorCode/errorMessage out values pass back to ChangePIN unchanged. Both
 * services must be registered in the WorkItem before the view starts loading.
 */
using System.Data;
using ObdaRex.Account.Services;
using ObdaRex.Infrastructure.Library;
using ObdaRex.Infrastructure.Library.Helpers;
using ObdaRex.Infrastructure.Interface;

namespace ObdaRex.Account
{
    public class ChangePINPresenter : Presenter<IChangePIN>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            // Closing is delegated to the base presenter's CloseView.
            CloseView();
        }

        #region Properties
        protected IAccountServices AccountServices
        {
            get { return this.WorkItem.Services.Get<IAccountServices>(); }
        }
        public Infrastructure.Interface.Services.IValidationServices ValidationServices
        {
            get { return WorkItem.Services.Get<Infrastructure.Interface.Services.IValidationServices>(); }
        }
        #endregion
        #region Method
        public void UpdatePassOnline(string username, string passtype, string password, out string errorCode, out string errorMessage)
        {
            AccountServices.UpdatePassOnline(username, passtype, password,out errorCode,out errorMessage);
        }
        public DataTable CheckPIN(string SuUsername, string sTradingPassword)
        {
            // Returns whatever table the service produces; ChangePIN treats any row as a match for
            // the given encoded value.
            return AccountServices.CheckPIN(SuUsername, sTradingPassword);
        }
        public DataTable CheckLoginPass(string username, string password)
		{
            return AccountServices.CheckLoginPass(username, password);
		}
		public DataTable PermissionType(string module, string custId)
        {
            return ValidationServices.PermissionType(module, custId);
        }
        #endregion
    }
}
