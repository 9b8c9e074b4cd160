/*
 * Presenter for an ITransferSecurities view that forwards every data request to WorkItem services.
 * Sub-account lists go to ICommonServices; transferable holdings, stock availability and the
 * transfer itself go to ITransferServices; permission checks go to IValidationServices. It adds no
 * fields of its own, and each service is fetched from WorkItem.Services on every property access.
 * Results and out error pairs pass through unchanged, so the view must read errCode and errMessage
 * itself.
 */
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;

using ObdaRex.Infrastructure.Library;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;

using ObdaRex.Account.Services;


namespace ObdaRex.Account
{
    public class TransferSecuritiesPresenter : Presenter<ITransferSecurities>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Closing is delegated to the base CloseView, and OnViewReady adds nothing beyond the base
        /// call.
        /// </summary>
        public override void OnCloseView()
        {
            this.CloseView();
        }

        public IValidationServices ValidationServices
        {
            get
            {
                return WorkItem.Services.Get<IValidationServices>();
            }
        }

        protected ICommonServices CommonS
        {
            get
            {
                return this.WorkItem.Services.Get<ICommonServices>();
            }
        }

        protected ITransferServices TransferServices
        {
            get
            {
                return this.WorkItem.Services.Get<ITransferServices>();
            }
        }

        /// <summary>
        /// Two-argument overload of GetSubAccounts without role and function filters, exposed under
        /// a different name.
        /// </summary>
        public System.Data.DataSet GetAccounts(string custodyCode, string tellerId)
        {
            return CommonS.GetSubAccounts(custodyCode, tellerId);
        }

        public System.Data.DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func)
        {
            return CommonS.GetSubAccounts(custodyCode, tellerId, role, func);
        }

        public System.Data.DataTable GetTransferSecurties(string subaccount)
        {
            return TransferServices.GetTransferSecurties(subaccount);
        }

        public void TransferSecurities(string senSubAccount, string recSubAccount, string symbol, string quantity, string blockquantity, decimal price,
                                out string errCode, out string errMessage)
        {
            TransferServices.TransferSecurities(senSubAccount, recSubAccount, symbol, quantity, blockquantity, price,
                                out errCode, out errMessage);
        }

        public System.Data.DataTable Getstockavaiable(string subaccount, string symbol)
        {
            return TransferServices.Getstockavaiable(subaccount, symbol);
        }

        /// <summary>
        /// Delegates a permission lookup by module and customer id; the caller interprets the
        /// returned rows.
        /// </summary>
        public System.Data.DataTable PermissionType(string module, string custId)
        {
            return ValidationServices.PermissionType(module, custId);
        }
    }
}
