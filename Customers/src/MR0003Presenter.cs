using System.Data;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Customers.Services;

namespace ObdaRex.Customers
{
    /// <summary>
    /// Presenter for the MR0003 view: the signed-in user's MR0003 report from the customer information service.
    /// </summary>
    public class MR0003Presenter : Presenter<IMR0003>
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

        public DataTable GetTellerMr0003(string tellerId)
        {
            return CustomerInfoServices.GetTellerMr0003(tellerId);
        }
    }
}
