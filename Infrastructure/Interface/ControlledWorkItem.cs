using Microsoft.Practices.CompositeUI;

namespace ObdaRex.Infrastructure.Interface
{
    /// <summary>
    /// A module's child work item; its controller is created when the work item is built.
    /// </summary>
    public class ControlledWorkItem<TController> : WorkItem where TController : class
    {
        public TController Controller { get; private set; }

        protected override void OnBuiltUp(string id)
        {
            base.OnBuiltUp(id);
            Controller = Items.AddNew<TController>();
        }
    }
}
