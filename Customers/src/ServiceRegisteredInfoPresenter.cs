/*
 * Presenter for an IServiceRegisteredInfo view that lists and registers services for a custody
 * code and looks up permission types. It forwards each call to a service taken from the WorkItem's
 * service collection and holds no state of its own.
 */
using System.Data;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Customers
{
    public class ServiceRegisteredInfoPresenter : Presenter<IServiceRegisteredInfo>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// Resolved again from WorkItem.Services on every access rather than cached.
        /// </summary>
        public IValidationServices ValidationServices
        {
            get { return WorkItem.Services.Get<IValidationServices>(); }
        }

        protected Services.ICustomerInfoServices CustomerInfoServices
        {
            get { return WorkItem.Services.Get<Services.ICustomerInfoServices>(); }
        }

        public DataTable GetRegisteredService(string custodyCode)
        {
            return CustomerInfoServices.GetRegisteredService(custodyCode);
        }

        /// <summary>
        /// The error code and message come back as the customer info service sets them.
        /// </summary>
        public void RegisterService(string custodycode, string code, string type, out string errorCode, out string errorMessage)
        {
            CustomerInfoServices.RegisterService(custodycode, code, type, out errorCode, out errorMessage);
        }

        public DataTable PermissionType(string module, string custId)
        {
            return ValidationServices.PermissionType(module, custId);
        }
    }
}
