/*
 * Serves the ILackOfMoney view by passing each data request straight to a service fetched from the
 * WorkItem's service collection. Sub-account lists come from the common services, and
 * per-subaccount tables come from the customer info services, returned unchanged.
 */
using System.Data;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using System.Windows.Forms;

using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.Customers.Services;

namespace ObdaRex.Customers
{
   public class LackOfMoneyPresenter : Presenter<ILackOfMoney>
   {
      #region Public Methods
      public override void OnViewReady()
      {
         base.OnViewReady();
      }
      #endregion

      #region Overrides
      /// <summary>
      /// Closing goes through the base presenter's CloseView.
      /// </summary>
      public override void OnCloseView()
      {
         base.CloseView();
      }
      #endregion

      #region Protected Members
      /// <summary>
      /// Fetched on every access rather than stored, so the service must be registered in
      /// WorkItem.Services before any method here runs.
      /// </summary>
      protected ICustomerInfoServices CustomerInfoServices
      {
         get
         {
            return WorkItem.Services.Get<ICustomerInfoServices>();
         }
      }

      protected ICommonServices Common_Services
      {
         get
         {
            return WorkItem.Services.Get<ICommonServices>();
         }
      }
      #endregion

      public DataSet GetSubAccounts(string custodyCode, string tellerId)
      {
         return Common_Services.GetSubAccounts(custodyCode, tellerId);
      }

      /// <summary>
      /// Adds role and func to the sub-account lookup.
      /// </summary>
      public DataSet GetSubAccounts(string custodyCode, string tellerId, string role, string func)
      {
         return Common_Services.GetSubAccounts(custodyCode, tellerId, role, func);
      }

      public DataTable GetMr0008(string subaccount)
      {
         return CustomerInfoServices.GetMr0008(subaccount);
      }

      /// <summary>
      /// Delegates to GetCash4T3.
      /// </summary>
      public DataTable GetCashT3(string subaccount)
      {
         return CustomerInfoServices.GetCash4T3(subaccount);
      }
   }
}
