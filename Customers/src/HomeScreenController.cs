/*
 * Work item controller that, when run, creates a HomeScreen smart part through the work item's
 * SmartParts collection and shows it in its own window workspace.
 */
using System.Windows.Forms;
using ObdaRex.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.WinForms;

namespace ObdaRex.Customers
{
    class HomeScreenController : WorkItemController
    {
        // Shows the home screen in a new window workspace.
        public override void Run()
        {
            WindowWorkspace workspace = new WindowWorkspace();
            HomeScreen screen = WorkItem.SmartParts.AddNew<HomeScreen>();
            workspace.Show(screen);
        }
    }
}
