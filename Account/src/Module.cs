/*
 * Module entry point: the object builder injects the root work item, then Load adds a child work
 * item to it and starts that child's ModuleController.
 */
using System.Windows.Forms;
using ObdaRex.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using ObdaRex.Infrastructure.Interface.Services;
using Microsoft.Practices.ObjectBuilder;
using ModuleInit = Microsoft.Practices.CompositeUI.ModuleInit;


namespace ObdaRex.Account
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
            // The child is added to the root before Run, so the controller starts inside a work
            // item already registered under the root.
            var moduleWorkItem = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            moduleWorkItem.Controller.Run();
        }
    }
}
