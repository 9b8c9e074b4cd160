using System.Data;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Customers.Services;

namespace ObdaRex.Customers
{
    /// <summary>
    /// Presenter for the MR0002 view: the signed-in user's MR0002 report from the customer information service.
    /// </summary>
    public class MR0002Presenter : Presenter<IMR0002>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        protected ICustomerInfoServices CustomerInfoServices
        {
            get { return WorkItem.Services.Get<ICustomerInfoServices>(); }
        }

        public DataTable GetTellerMr0002(string tellerId)
        {
            return CustomerInfoServices.GetTellerMr0002(tellerId);
        }
    }
}
