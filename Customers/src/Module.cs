/*
 * Loads the Customers module: the container injects the root work item, and Load adds a child work
 * item driven by a ModuleController, then starts that controller.
 */
using ObdaRex.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using ModuleInit = Microsoft.Practices.CompositeUI.ModuleInit;


namespace ObdaRex.Customers
{
    public class Module : ModuleInit
    {
        private readonly WorkItem _rootWorkItem;

        [InjectionConstructor]
        public Module([ServiceDependency]WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }

        public override void Load()
        {
            base.Load();
            var moduleWorkItem = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            // Runs only after AddNew has created the child work item and its controller.
            moduleWorkItem.Controller.Run();
        }
    }
}
